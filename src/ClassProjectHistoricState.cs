/*
 * Stores one entry of a project's image history: a base name, a creation date, a set of update
 * parameters that starts as a fresh instance, and an optional TreeNode.
 */
using System;
using System.Windows.Forms;

namespace ScriptManager2
{
  [Serializable]
  public class ClassProjectHistoricState
  {
    private string fBaseName;
    private DateTime fBaseDate;
    ClassUpdateParameters fProjectParameters;
    /// <summary>
    /// Marked NonSerialized, so after a serialize and deserialize round trip this is null and the
    /// tree must be assigned again; the other fields survive.
    /// </summary>
    [NonSerialized()] TreeNode fNodesState;

    // ******************************************************************
    public ClassProjectHistoricState()
    {
      fBaseName = "";
      fBaseDate = DateTime.Now;
      fProjectParameters = new ClassUpdateParameters();
      fNodesState = null;
    }

    public ClassUpdateParameters Parameters
    {
      get
      {
        return fProjectParameters;
      }
      set
      {
        fProjectParameters = value;
      }
    }
    public string BaseName
    {
      get
      {
        return fBaseName;
      }
      set
      {
        fBaseName = value;
      }
    }
    public DateTime CreationDate
    {
      get
      {
        return fBaseDate;
      }
      set
      {
        fBaseDate = value;
      }
    }
    public TreeNode NodesState
    {
      get
      {
        return fNodesState;
      }
      set
      {
        fNodesState = value;
      }
    }
  }
}
