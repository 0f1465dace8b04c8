namespace Welletec.Polynom.IntegratorWeb.Resource {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Details {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Details() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Welletec.Polynom.IntegratorWeb.Resource.Details", typeof(Details).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AccessError {
            get {
                return ResourceManager.GetString("AccessError", resourceCulture);
            }
        }
        
        public static string AddElement {
            get {
                return ResourceManager.GetString("AddElement", resourceCulture);
            }
        }
        
        public static string AutoCreateObjectDenied {
            get {
                return ResourceManager.GetString("AutoCreateObjectDenied", resourceCulture);
            }
        }
        
        public static string CantAddElement {
            get {
                return ResourceManager.GetString("CantAddElement", resourceCulture);
            }
        }
        
        public static string DetailingTxt {
            get {
                return ResourceManager.GetString("DetailingTxt", resourceCulture);
            }
        }
        
        public static string Display {
            get {
                return ResourceManager.GetString("Display", resourceCulture);
            }
        }
        
        public static string DisplayAxisTxt {
            get {
                return ResourceManager.GetString("DisplayAxisTxt", resourceCulture);
            }
        }
        
        public static string EditEmpty {
            get {
                return ResourceManager.GetString("EditEmpty", resourceCulture);
            }
        }
        
        public static string ErrorCode {
            get {
                return ResourceManager.GetString("ErrorCode", resourceCulture);
            }
        }
        
        public static string LibraryName {
            get {
                return ResourceManager.GetString("LibraryName", resourceCulture);
            }
        }
        
        public static string LocationCoatingsCatalog {
            get {
                return ResourceManager.GetString("LocationCoatingsCatalog", resourceCulture);
            }
        }
        
        public static string LocationMaterialsCatalog {
            get {
                return ResourceManager.GetString("LocationMaterialsCatalog", resourceCulture);
            }
        }
        
        public static string MaterialExCoatingLinkCode {
            get {
                return ResourceManager.GetString("MaterialExCoatingLinkCode", resourceCulture);
            }
        }
        
        public static string Materials {
            get {
                return ResourceManager.GetString("Materials", resourceCulture);
            }
        }
        
        public static string ObjectClassNotFound {
            get {
                return ResourceManager.GetString("ObjectClassNotFound", resourceCulture);
            }
        }
        
        public static string PermissionUserNotAvailable {
            get {
                return ResourceManager.GetString("PermissionUserNotAvailable", resourceCulture);
            }
        }
        
        public static string StorageLibraryName {
            get {
                return ResourceManager.GetString("StorageLibraryName", resourceCulture);
            }
        }
        
        public static string Structure {
            get {
                return ResourceManager.GetString("Structure", resourceCulture);
            }
        }
        
        public static string StructureSize {
            get {
                return ResourceManager.GetString("StructureSize", resourceCulture);
            }
        }
        
        public static string Title_Integrator {
            get {
                return ResourceManager.GetString("Title_Integrator", resourceCulture);
            }
        }
        
        public static string ViewTxt {
            get {
                return ResourceManager.GetString("ViewTxt", resourceCulture);
            }
        }
    }
}
