using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace ScriptManager2
{
    /// <summary>
    /// Writes a player tree node under the names that the deserializing constructor of
    /// TreeNode reads on both .NET Framework and Mono, so that a saved project reopens
    /// with its whole tree
    /// </summary>
    public class ClassTreeNodeSurrogate : ISerializationSurrogate
    {
        public void GetObjectData(object aObject, SerializationInfo aInfo, StreamingContext aContext)
        {
            TreeNode aNode = (TreeNode)aObject;
            aInfo.AddValue("Text", aNode.Text);
            aInfo.AddValue("ImageIndex", aNode.ImageIndex);
            aInfo.AddValue("SelectedImageIndex", aNode.SelectedImageIndex);
            aInfo.AddValue("Tag", aNode.Tag);
            aInfo.AddValue("UserData", aNode.Tag);
            aInfo.AddValue("IsChecked", aNode.Checked);
            aInfo.AddValue("ChildCount", aNode.Nodes.Count);
            for (int i = 0; i < aNode.Nodes.Count; i++)
            {
                aInfo.AddValue("children" + i, aNode.Nodes[i], typeof(TreeNode));
            }
        }

        public object SetObjectData(object aObject, SerializationInfo aInfo, StreamingContext aContext, ISurrogateSelector aSelector)
        {
            // Reading stays with TreeNode's own deserializing constructor
            throw new NotSupportedException();
        }
    }
}
