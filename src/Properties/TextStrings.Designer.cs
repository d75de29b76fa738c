namespace ScriptManager2 {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis relancez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class TextStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TextStrings() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ScriptManager2.TextStrings", typeof(TextStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressource à l'aide de cette classe de ressource fortement typée.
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
        
        internal static string StringAboutWindows01 {
            get {
                return ResourceManager.GetString("StringAboutWindows01", resourceCulture);
            }
        }
        
        internal static string StringAction01 {
            get {
                return ResourceManager.GetString("StringAction01", resourceCulture);
            }
        }
        
        internal static string StringAction02 {
            get {
                return ResourceManager.GetString("StringAction02", resourceCulture);
            }
        }
        
        internal static string StringAction03 {
            get {
                return ResourceManager.GetString("StringAction03", resourceCulture);
            }
        }
        
        internal static string StringAction04 {
            get {
                return ResourceManager.GetString("StringAction04", resourceCulture);
            }
        }
        
        internal static string StringAction05 {
            get {
                return ResourceManager.GetString("StringAction05", resourceCulture);
            }
        }
        
        internal static string StringAction06 {
            get {
                return ResourceManager.GetString("StringAction06", resourceCulture);
            }
        }
        
        internal static string StringAction07 {
            get {
                return ResourceManager.GetString("StringAction07", resourceCulture);
            }
        }
        
        internal static string StringAction08 {
            get {
                return ResourceManager.GetString("StringAction08", resourceCulture);
            }
        }
        
        internal static string StringAction09 {
            get {
                return ResourceManager.GetString("StringAction09", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow01 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow01", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow02 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow02", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow03 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow03", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow04 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow04", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow05 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow05", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow06 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow06", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow07 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow07", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow08 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow08", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow09 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow09", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow12 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow12", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow13 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow13", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow19 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow19", resourceCulture);
            }
        }
        
        internal static string StringCreateScriptConfigWindow20 {
            get {
                return ResourceManager.GetString("StringCreateScriptConfigWindow20", resourceCulture);
            }
        }
        
        internal static string StringDeviceFileErrorMsg01 {
            get {
                return ResourceManager.GetString("StringDeviceFileErrorMsg01", resourceCulture);
            }
        }
        
        internal static string StringDeviceFileErrorMsg02 {
            get {
                return ResourceManager.GetString("StringDeviceFileErrorMsg02", resourceCulture);
            }
        }
        
        internal static string StringDeviceFileErrorMsg03 {
            get {
                return ResourceManager.GetString("StringDeviceFileErrorMsg03", resourceCulture);
            }
        }
        
        internal static string StringDialogWindow01 {
            get {
                return ResourceManager.GetString("StringDialogWindow01", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool01 {
            get {
                return ResourceManager.GetString("StringExplorerTool01", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool02 {
            get {
                return ResourceManager.GetString("StringExplorerTool02", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool03 {
            get {
                return ResourceManager.GetString("StringExplorerTool03", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool04 {
            get {
                return ResourceManager.GetString("StringExplorerTool04", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool05 {
            get {
                return ResourceManager.GetString("StringExplorerTool05", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool06 {
            get {
                return ResourceManager.GetString("StringExplorerTool06", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool07 {
            get {
                return ResourceManager.GetString("StringExplorerTool07", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool08 {
            get {
                return ResourceManager.GetString("StringExplorerTool08", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool09 {
            get {
                return ResourceManager.GetString("StringExplorerTool09", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool10 {
            get {
                return ResourceManager.GetString("StringExplorerTool10", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool11 {
            get {
                return ResourceManager.GetString("StringExplorerTool11", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool12 {
            get {
                return ResourceManager.GetString("StringExplorerTool12", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool13 {
            get {
                return ResourceManager.GetString("StringExplorerTool13", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool14 {
            get {
                return ResourceManager.GetString("StringExplorerTool14", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool15 {
            get {
                return ResourceManager.GetString("StringExplorerTool15", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool16 {
            get {
                return ResourceManager.GetString("StringExplorerTool16", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool17 {
            get {
                return ResourceManager.GetString("StringExplorerTool17", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool18 {
            get {
                return ResourceManager.GetString("StringExplorerTool18", resourceCulture);
            }
        }
        
        internal static string StringExplorerTool19 {
            get {
                return ResourceManager.GetString("StringExplorerTool19", resourceCulture);
            }
        }
        
        internal static string StringFilterExplorer01 {
            get {
                return ResourceManager.GetString("StringFilterExplorer01", resourceCulture);
            }
        }
        
        internal static string StringFilterProjectFile {
            get {
                return ResourceManager.GetString("StringFilterProjectFile", resourceCulture);
            }
        }
        
        internal static string StringIDALEmailTechSupportSubject {
            get {
                return ResourceManager.GetString("StringIDALEmailTechSupportSubject", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile01 {
            get {
                return ResourceManager.GetString("StringMainMenuFile01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile02 {
            get {
                return ResourceManager.GetString("StringMainMenuFile02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile03 {
            get {
                return ResourceManager.GetString("StringMainMenuFile03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile04 {
            get {
                return ResourceManager.GetString("StringMainMenuFile04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile05 {
            get {
                return ResourceManager.GetString("StringMainMenuFile05", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile06 {
            get {
                return ResourceManager.GetString("StringMainMenuFile06", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile07 {
            get {
                return ResourceManager.GetString("StringMainMenuFile07", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile08 {
            get {
                return ResourceManager.GetString("StringMainMenuFile08", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile09 {
            get {
                return ResourceManager.GetString("StringMainMenuFile09", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile10 {
            get {
                return ResourceManager.GetString("StringMainMenuFile10", resourceCulture);
            }
        }
        
        internal static string StringMainMenuFile11 {
            get {
                return ResourceManager.GetString("StringMainMenuFile11", resourceCulture);
            }
        }
        
        internal static string StringMainMenuHelp01 {
            get {
                return ResourceManager.GetString("StringMainMenuHelp01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuHelp02 {
            get {
                return ResourceManager.GetString("StringMainMenuHelp02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuHelp03 {
            get {
                return ResourceManager.GetString("StringMainMenuHelp03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuHelp04 {
            get {
                return ResourceManager.GetString("StringMainMenuHelp04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuLocal01 {
            get {
                return ResourceManager.GetString("StringMainMenuLocal01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuLocal02 {
            get {
                return ResourceManager.GetString("StringMainMenuLocal02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuLocal03 {
            get {
                return ResourceManager.GetString("StringMainMenuLocal03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuLocal04 {
            get {
                return ResourceManager.GetString("StringMainMenuLocal04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuLocal05 {
            get {
                return ResourceManager.GetString("StringMainMenuLocal05", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions01 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions02 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions03 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions04 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions05 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions05", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions06 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions06", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions07 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions07", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions08 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions08", resourceCulture);
            }
        }
        
        internal static string StringMainMenuOptions09 {
            get {
                return ResourceManager.GetString("StringMainMenuOptions09", resourceCulture);
            }
        }
        
        internal static string StringMainMenuPlayer01 {
            get {
                return ResourceManager.GetString("StringMainMenuPlayer01", resourceCulture);
            }
        }
        
        internal static string StringMainMenuPlayer02 {
            get {
                return ResourceManager.GetString("StringMainMenuPlayer02", resourceCulture);
            }
        }
        
        internal static string StringMainMenuPlayer03 {
            get {
                return ResourceManager.GetString("StringMainMenuPlayer03", resourceCulture);
            }
        }
        
        internal static string StringMainMenuPlayer04 {
            get {
                return ResourceManager.GetString("StringMainMenuPlayer04", resourceCulture);
            }
        }
        
        internal static string StringMainMenuPlayer05 {
            get {
                return ResourceManager.GetString("StringMainMenuPlayer05", resourceCulture);
            }
        }
        
        internal static string StringMainMenuPlayer06 {
            get {
                return ResourceManager.GetString("StringMainMenuPlayer06", resourceCulture);
            }
        }
        
        internal static string StringMainMenuPlayer07 {
            get {
                return ResourceManager.GetString("StringMainMenuPlayer07", resourceCulture);
            }
        }
        
        internal static string StringMainMenuPlayer08 {
            get {
                return ResourceManager.GetString("StringMainMenuPlayer08", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar01 {
            get {
                return ResourceManager.GetString("StringMainToolBar01", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar02 {
            get {
                return ResourceManager.GetString("StringMainToolBar02", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar03 {
            get {
                return ResourceManager.GetString("StringMainToolBar03", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar04 {
            get {
                return ResourceManager.GetString("StringMainToolBar04", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar05 {
            get {
                return ResourceManager.GetString("StringMainToolBar05", resourceCulture);
            }
        }
        
        internal static string StringMainToolBar06 {
            get {
                return ResourceManager.GetString("StringMainToolBar06", resourceCulture);
            }
        }
        
        internal static string StringModifUIMsg01 {
            get {
                return ResourceManager.GetString("StringModifUIMsg01", resourceCulture);
            }
        }
        
        internal static string StringMSGProcess01 {
            get {
                return ResourceManager.GetString("StringMSGProcess01", resourceCulture);
            }
        }
        
        internal static string StringMSGProcess02 {
            get {
                return ResourceManager.GetString("StringMSGProcess02", resourceCulture);
            }
        }
        
        internal static string StringMSGProcess03 {
            get {
                return ResourceManager.GetString("StringMSGProcess03", resourceCulture);
            }
        }
        
        internal static string StringMSGProcess04 {
            get {
                return ResourceManager.GetString("StringMSGProcess04", resourceCulture);
            }
        }
        
        internal static string StringMSGProcess05 {
            get {
                return ResourceManager.GetString("StringMSGProcess05", resourceCulture);
            }
        }
        
        internal static string StringMSGProcess06 {
            get {
                return ResourceManager.GetString("StringMSGProcess06", resourceCulture);
            }
        }
        
        internal static string StringMSGProcess07 {
            get {
                return ResourceManager.GetString("StringMSGProcess07", resourceCulture);
            }
        }
        
        internal static string StringMSGProcess08 {
            get {
                return ResourceManager.GetString("StringMSGProcess08", resourceCulture);
            }
        }
        
        internal static string StringMSGProcess09 {
            get {
                return ResourceManager.GetString("StringMSGProcess09", resourceCulture);
            }
        }
        
        internal static string StringNewProjectName {
            get {
                return ResourceManager.GetString("StringNewProjectName", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool01 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool01", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool02 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool02", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool03 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool03", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool04 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool04", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool05 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool05", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool06 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool06", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool07 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool07", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool08 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool08", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool09 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool09", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool10 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool10", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool11 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool11", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool12 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool12", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool13 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool13", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool14 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool14", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool15 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool15", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool16 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool16", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool17 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool17", resourceCulture);
            }
        }
        
        internal static string StringPlayerExplorerTool18 {
            get {
                return ResourceManager.GetString("StringPlayerExplorerTool18", resourceCulture);
            }
        }
        
        internal static string StringProgessDialogBox01 {
            get {
                return ResourceManager.GetString("StringProgessDialogBox01", resourceCulture);
            }
        }
        
        internal static string StringProgessDialogBox02 {
            get {
                return ResourceManager.GetString("StringProgessDialogBox02", resourceCulture);
            }
        }
        
        internal static string StringProgessProcess01 {
            get {
                return ResourceManager.GetString("StringProgessProcess01", resourceCulture);
            }
        }
        
        internal static string StringProgessProcess02 {
            get {
                return ResourceManager.GetString("StringProgessProcess02", resourceCulture);
            }
        }
        
        internal static string StringProgessProcess03 {
            get {
                return ResourceManager.GetString("StringProgessProcess03", resourceCulture);
            }
        }
        
        internal static string StringProgessStateCanceled {
            get {
                return ResourceManager.GetString("StringProgessStateCanceled", resourceCulture);
            }
        }
        
        internal static string StringProgessStateDone {
            get {
                return ResourceManager.GetString("StringProgessStateDone", resourceCulture);
            }
        }
        
        internal static string StringProgessStateError {
            get {
                return ResourceManager.GetString("StringProgessStateError", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg01 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg01", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg02 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg02", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg03 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg03", resourceCulture);
            }
        }
        
        internal static string StringProjectFileErrorMsg04 {
            get {
                return ResourceManager.GetString("StringProjectFileErrorMsg04", resourceCulture);
            }
        }
        
        internal static string StringProjectFileSaveMsg01 {
            get {
                return ResourceManager.GetString("StringProjectFileSaveMsg01", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow01 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow01", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow02 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow02", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow03 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow03", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow04 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow04", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow05 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow05", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow06 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow06", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow07 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow07", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow08 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow08", resourceCulture);
            }
        }
        
        internal static string StringPropertiesWindow09 {
            get {
                return ResourceManager.GetString("StringPropertiesWindow09", resourceCulture);
            }
        }
        
        internal static string StringSelectDeviceBox01 {
            get {
                return ResourceManager.GetString("StringSelectDeviceBox01", resourceCulture);
            }
        }
        
        internal static string StringSelectDeviceBox02 {
            get {
                return ResourceManager.GetString("StringSelectDeviceBox02", resourceCulture);
            }
        }
        
        internal static string StringTargetDialog01 {
            get {
                return ResourceManager.GetString("StringTargetDialog01", resourceCulture);
            }
        }
        
        internal static string StringTargetDialog02 {
            get {
                return ResourceManager.GetString("StringTargetDialog02", resourceCulture);
            }
        }
        
        internal static string StringTargetDialog03 {
            get {
                return ResourceManager.GetString("StringTargetDialog03", resourceCulture);
            }
        }
        
        internal static string StringTargetDialog07 {
            get {
                return ResourceManager.GetString("StringTargetDialog07", resourceCulture);
            }
        }
        
        internal static string StringTargetDialog08 {
            get {
                return ResourceManager.GetString("StringTargetDialog08", resourceCulture);
            }
        }
        
        internal static string StringTargetDialog09 {
            get {
                return ResourceManager.GetString("StringTargetDialog09", resourceCulture);
            }
        }
        
        internal static string StringUIEditBox01 {
            get {
                return ResourceManager.GetString("StringUIEditBox01", resourceCulture);
            }
        }
        
        internal static string StringUIEditBox02 {
            get {
                return ResourceManager.GetString("StringUIEditBox02", resourceCulture);
            }
        }
        
        internal static string StringUIEditBox03 {
            get {
                return ResourceManager.GetString("StringUIEditBox03", resourceCulture);
            }
        }
        
        internal static string StringUIImageDiskBox01 {
            get {
                return ResourceManager.GetString("StringUIImageDiskBox01", resourceCulture);
            }
        }
        
        internal static string StringUIImageDiskBox02 {
            get {
                return ResourceManager.GetString("StringUIImageDiskBox02", resourceCulture);
            }
        }
        
        internal static string StringUIImageDiskBox03 {
            get {
                return ResourceManager.GetString("StringUIImageDiskBox03", resourceCulture);
            }
        }
        
        internal static string StringUIImageDiskBox04 {
            get {
                return ResourceManager.GetString("StringUIImageDiskBox04", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox01 {
            get {
                return ResourceManager.GetString("StringUIMsgBox01", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox02 {
            get {
                return ResourceManager.GetString("StringUIMsgBox02", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox03 {
            get {
                return ResourceManager.GetString("StringUIMsgBox03", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox04 {
            get {
                return ResourceManager.GetString("StringUIMsgBox04", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox05 {
            get {
                return ResourceManager.GetString("StringUIMsgBox05", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox06 {
            get {
                return ResourceManager.GetString("StringUIMsgBox06", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox07 {
            get {
                return ResourceManager.GetString("StringUIMsgBox07", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox08 {
            get {
                return ResourceManager.GetString("StringUIMsgBox08", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox09 {
            get {
                return ResourceManager.GetString("StringUIMsgBox09", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox10 {
            get {
                return ResourceManager.GetString("StringUIMsgBox10", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox11 {
            get {
                return ResourceManager.GetString("StringUIMsgBox11", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox12 {
            get {
                return ResourceManager.GetString("StringUIMsgBox12", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox13 {
            get {
                return ResourceManager.GetString("StringUIMsgBox13", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox14 {
            get {
                return ResourceManager.GetString("StringUIMsgBox14", resourceCulture);
            }
        }
        
        internal static string StringUIMsgBox15 {
            get {
                return ResourceManager.GetString("StringUIMsgBox15", resourceCulture);
            }
        }
    }
}
