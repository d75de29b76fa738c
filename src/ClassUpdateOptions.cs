/*
 * Holds update options: three lengths, a minimum and maximum ID, and five on/off flags named CP,
 * PN, SN, EndDate and Reset. The constructor calls Clear, so a new instance and a cleared one are
 * the same, with every number 0 and every flag false, and Clear can also reset an instance in
 * place.
 */
using System;

namespace ScriptManager2
{
  [Serializable]
  public class ClassUpdateOptions
  {
    private ushort fNameLenght;
    private ushort fDateLenght;
    private ushort fVersionLenght;
    /// <summary>
    /// IDMin and IDMax are ushorts, so each ranges from 0 to 65535; the setters store values as
    /// given, so nothing here keeps IDMin at or below IDMax.
    /// </summary>
    private ushort fIDMin;
    private ushort fIDMax;
    private bool fCP;
    private bool fPN;
    private bool fSN;
    private bool fEndDate;
    private bool fReset;

    // ******************************************************************
    public ClassUpdateOptions()
    {
      Clear();
    }

    // ******************************************************************
    public void Clear()
    {
      // Clear resets all ten fields; a field added later must be reset here too, or cleared
      // instances would keep old values.
      fNameLenght = 0;
      fDateLenght = 0;
      fVersionLenght = 0;
      fIDMin = 0;
      fIDMax = 0;
      fCP = false;
      fPN = false;
      fSN = false;
      fEndDate = false;
      fReset = false;

    }

    // ******************************************************************
    public ushort NameLenght
    {
      get
      {
        return fNameLenght;
      }
      set
      {
        fNameLenght = value;
      }
    }
    public ushort DateLenght
    {
      get
      {
        return fDateLenght;
      }
      set
      {
        fDateLenght = value;
      }
    }
    public ushort VersionLenght
    {
      get
      {
        return fVersionLenght;
      }
      set
      {
        fVersionLenght = value;
      }
    }
    public ushort IDMin
    {
      get
      {
        return fIDMin;
      }
      set
      {
        fIDMin = value;
      }
    }
    public ushort IDMax
    {
      get
      {
        return fIDMax;
      }
      set
      {
        fIDMax = value;
      }
    }
    public bool CP
    {
      get
      {
        return fCP;
      }
      set
      {
        fCP = value;
      }
    }
    public bool SN
    {
      get
      {
        return fSN;
      }
      set
      {
        fSN = value;
      }
    }
    public bool PN
    {
      get
      {
        return fPN;
      }
      set
      {
        fPN = value;
      }
    }
    public bool EndDate
    {
      get
      {
        return fEndDate;
      }
      set
      {
        fEndDate = value;
      }
    }
    public bool Reset
    {
      get
      {
        return fReset;
      }
      set
      {
        fReset = value;
      }
    }
  }
}
