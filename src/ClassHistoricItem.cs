/*
 * Records one action for a history list: its ActionType, three free-form string parameters whose
 * meaning depends on that action, a TreeNode holding the nodes as they were before it, an image
 * size, and a copy of file filters. The constructor sets ActionType.NONE, empty strings, zero size
 * and no filters, while NodesStates starts null, so readers must allow for that. Filters go in
 * through SetListOfFilter and come out through GetListOfFilter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ScriptManager2
{
  [Serializable]
  public class ClassHistoricItem
  {
    private ActionType fActionType;         // Type of action
    private string fParameterStr1;          // Parameter str1 according to the action
    private string fParameterStr2;          // Parameter str2 according to the action
    private string fParameterStr3;          // Parameter str3 according to the action
    private TreeNode fNodesState;           // Nodes coresponding to the action (nodes before the action)
    private long fUpdateSize;               // Image size (if the action is an upd done)
    private List<ClassFileFilter> fListOfFilter;

    // ******************************************************************
    public ClassHistoricItem()
    {
      fActionType = ActionType.NONE;
      fParameterStr1 = "";
      fParameterStr2 = "";
      fParameterStr3 = "";
      fNodesState = null;
      fUpdateSize = 0;
      fListOfFilter = new List<ClassFileFilter>();
    }

    public ActionType ActionType
    {
      get
      {
        return fActionType;
      }
      set
      {
        fActionType = value;
      }
    }
    public string ParameterStr1
    {
      get
      {
        return fParameterStr1;
      }
      set
      {
        fParameterStr1 = value;
      }
    }
    public string ParameterStr2
    {
      get
      {
        return fParameterStr2;
      }
      set
      {
        fParameterStr2 = value;
      }
    }
    public string ParameterStr3
    {
      get
      {
        return fParameterStr3;
      }
      set
      {
        fParameterStr3 = value;
      }
    }
    public TreeNode NodesStates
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
    public long UpdateSize
    {
      get
      {
        return fUpdateSize;
      }
      set
      {
        fUpdateSize = value;
      }
    }
    public void SetListOfFilter(List<ClassFileFilter> aListOfFilter)
    {
      // Panic check
      if (aListOfFilter == null) return;


      // A null argument never reaches this point, so the previous filters are kept in that case;
      // otherwise clearing first makes each call replace the stored filters rather than append,
      // and duplicates in the input stay as separate entries.
      fListOfFilter.Clear();
      foreach (ClassFileFilter _cff in aListOfFilter)
      {
          // Each entry becomes a new ClassFileFilter with Extension, FullName and ImageIndexRef
          // copied over, so later edits to the caller's filter objects leave this history item
          // unchanged.
          fListOfFilter.Add(new ClassFileFilter());

          fListOfFilter[fListOfFilter.Count - 1].Extension = _cff.Extension;
          fListOfFilter[fListOfFilter.Count - 1].FullName = _cff.FullName;
          fListOfFilter[fListOfFilter.Count - 1].ImageIndexRef = _cff.ImageIndexRef;
      }

    }
    /// <summary>
    /// Returns the stored list itself, not a copy, so changes made through it alter this item.
    /// </summary>
    public List<ClassFileFilter> GetListOfFilter
    {
      get
      {
        return fListOfFilter;
      }

    }
  }
}
