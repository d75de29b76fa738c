/*
 * Holds a project's descriptive data (device, name, author, client, comments, software version,
 * creation date) together with its list of historic image states and a total disk size. The class
 * only stores values: nothing here fills the list, orders it or computes the size.
 */
using System;
using System.Collections.Generic;

namespace ScriptManager2
{
  [Serializable]
  public class ClassProject
  {
    private string fProjectDeviceName;
    private string fProjectName;
    private string fProjectAuthor;
    private DateTime fProjectCreationDate;
    private string fProjectClient;
    private string fProjectComments;
    private string fProjectSoftVersion;
    private List<ClassProjectHistoricState> fProjectImageHistoric;
    private long fTotalDiskSize;

    // Contructor
    // ------------------------------------------------
    public ClassProject()
    {
      fProjectDeviceName = "";
      fProjectName = "";
      fProjectAuthor = "";
      fProjectCreationDate = DateTime.Now;
      fProjectClient = "";
      fProjectComments = "";
      fProjectSoftVersion = "";
      fProjectImageHistoric = new List<ClassProjectHistoricState>();
      // The size starts at -1 rather than 0, a value no real byte count takes, while every string
      // starts empty and the creation date takes the construction time.
      fTotalDiskSize = -1;
    }

    // Properties
    // ------------------------------------------------
    public string Device
    {
      get
      {
        return fProjectDeviceName;
      }
      set
      {
        fProjectDeviceName = value;
      }
    }

    public string Name
    {
      get
      {
        return fProjectName;
      }
      set
      {
        fProjectName = value;
      }
    }

    public string Author
    {
      get
      {
        return fProjectAuthor;
      }
      set
      {
        fProjectAuthor = value;
      }
    }

    public string Client
    {
      get
      {
        return fProjectClient;
      }
      set
      {
        fProjectClient = value;
      }
    }

    public string Comments
    {
      get
      {
        return fProjectComments;
      }
      set
      {
        fProjectComments = value;
      }
    }

    public string SoftVersion
    {
      get
      {
        return fProjectSoftVersion;
      }
      set
      {
        fProjectSoftVersion = value;
      }
    }
    public DateTime CreationDate
    {
      get
      {
        return fProjectCreationDate;
      }
      set
      {
        fProjectCreationDate = value;
      }
    }
    /// <summary>
    /// The getter hands out the live list, so adding to it changes the project; the setter swaps
    /// the whole reference and accepts null, after which readers get null.
    /// </summary>
    public List<ClassProjectHistoricState> ImageHistoric
    {
      get
      {
        return fProjectImageHistoric;
      }
      set
      {
        fProjectImageHistoric = value;
      }
    }
    public long TotalDiskSize
    {
      get
      {
        return fTotalDiskSize;
      }
      set
      {
        fTotalDiskSize = value;
      }
    }
  }
}
