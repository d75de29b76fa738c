namespace ScriptManager2 {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ScriptDictionnary {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ScriptDictionnary() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ScriptManager2.ScriptDictionnary", typeof(ScriptDictionnary).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à -<COPY>-.
        /// </summary>
        internal static string CommandCopy {
            get {
                return ResourceManager.GetString("CommandCopy", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à -<COPYALL>-.
        /// </summary>
        internal static string CommandCopyAll {
            get {
                return ResourceManager.GetString("CommandCopyAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à -<DEL>-.
        /// </summary>
        internal static string CommandDel {
            get {
                return ResourceManager.GetString("CommandDel", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à -<DELALL>-.
        /// </summary>
        internal static string CommandDelAll {
            get {
                return ResourceManager.GetString("CommandDelAll", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à -<MKDIR>-.
        /// </summary>
        internal static string CommandMkDir {
            get {
                return ResourceManager.GetString("CommandMkDir", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à -<REN>-.
        /// </summary>
        internal static string CommandRen {
            get {
                return ResourceManager.GetString("CommandRen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Commands.
        /// </summary>
        internal static string CommandTitle {
            get {
                return ResourceManager.GetString("CommandTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Comments.
        /// </summary>
        internal static string CommentTitle {
            get {
                return ResourceManager.GetString("CommentTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à CP.
        /// </summary>
        internal static string HeaderCP {
            get {
                return ResourceManager.GetString("HeaderCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à FirmwareDate.
        /// </summary>
        internal static string HeaderDateCode {
            get {
                return ResourceManager.GetString("HeaderDateCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à #id.
        /// </summary>
        internal static string HeaderID {
            get {
                return ResourceManager.GetString("HeaderID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à PN.
        /// </summary>
        internal static string HeaderPN {
            get {
                return ResourceManager.GetString("HeaderPN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Package application name.
        /// </summary>
        internal static string HeaderProductName {
            get {
                return ResourceManager.GetString("HeaderProductName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Reset.
        /// </summary>
        internal static string HeaderReboot {
            get {
                return ResourceManager.GetString("HeaderReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à SN.
        /// </summary>
        internal static string HeaderSN {
            get {
                return ResourceManager.GetString("HeaderSN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Header.
        /// </summary>
        internal static string HeaderTitle {
            get {
                return ResourceManager.GetString("HeaderTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UpDater.date().
        /// </summary>
        internal static string HeaderUpDDate {
            get {
                return ResourceManager.GetString("HeaderUpDDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UpDater.name().
        /// </summary>
        internal static string HeaderUpDName {
            get {
                return ResourceManager.GetString("HeaderUpDName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à UpDater.version().
        /// </summary>
        internal static string HeaderUpDVersion {
            get {
                return ResourceManager.GetString("HeaderUpDVersion", resourceCulture);
            }
        }
    }
}
