using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace ScriptManager2
{
    /// <summary>
    /// Lets the deserialization of a project, or of a project file's line, bring back only the
    /// types that a project holds; any other type refuses the whole data
    /// </summary>
    public class ClassProjectBinder : SerializationBinder
    {
        private static readonly Type[] fProjectTypes =
        {
            typeof(ClassProject), typeof(List<ClassProjectHistoricState>), typeof(ClassProjectHistoricState[]), typeof(ClassProjectHistoricState),
            typeof(ClassUpdateParameters), typeof(TargetType),
            typeof(TreeNode), typeof(ClassMyDirectoryInfo), typeof(ClassMyFileInfo)
        };

        public override Type BindToType(string aAssemblyName, string aTypeName)
        {
            foreach (Type aType in fProjectTypes)
            {
                // Compares the full type name and only the simple assembly name, so version,
                // culture and key token in the stream are ignored.
                if (aType.FullName == aTypeName && aType.Assembly.GetName().Name == new AssemblyName(aAssemblyName).Name)
                {
                    return aType;
                }
            }
            // Throwing rather than returning null keeps the formatter from loading the named type
            // by itself.
            throw new SerializationException(aTypeName);
        }
    }
}
