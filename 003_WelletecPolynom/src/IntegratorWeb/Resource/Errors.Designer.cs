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
    public class Errors {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Errors() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Welletec.Polynom.IntegratorWeb.Resource.Errors", typeof(Errors).Assembly);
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

        public static string CantCreateSpcObj {
            get {
                return ResourceManager.GetString("CantCreateSpcObj", resourceCulture);
            }
        }

        public static string DublicateDesignationProperty {
            get {
                return ResourceManager.GetString("DublicateDesignationProperty", resourceCulture);
            }
        }
        
        public static string FaultSession {
            get {
                return ResourceManager.GetString("FaultSession", resourceCulture);
            }
        }
        
        public static string GuideNotInitialized {
            get {
                return ResourceManager.GetString("GuideNotInitialized", resourceCulture);
            }
        }
        
        public static string Integrator_ErrorLoadConfiguration {
            get {
                return ResourceManager.GetString("Integrator_ErrorLoadConfiguration", resourceCulture);
            }
        }
        
        public static string Integrator_ErrorSaveConfiguration {
            get {
                return ResourceManager.GetString("Integrator_ErrorSaveConfiguration", resourceCulture);
            }
        }
        
        public static string Integrator_GuideNotInitialized {
            get {
                return ResourceManager.GetString("Integrator_GuideNotInitialized", resourceCulture);
            }
        }
        
        public static string Integrator_InteractionWithGuide {
            get {
                return ResourceManager.GetString("Integrator_InteractionWithGuide", resourceCulture);
            }
        }
        
        public static string Integrator_ObjectIdHasInvalidFormat {
            get {
                return ResourceManager.GetString("Integrator_ObjectIdHasInvalidFormat", resourceCulture);
            }
        }
        
        public static string Integrator_ObjectNotPresentInGuide {
            get {
                return ResourceManager.GetString("Integrator_ObjectNotPresentInGuide", resourceCulture);
            }
        }
        
        public static string Integrator_ParsingConnectionString {
            get {
                return ResourceManager.GetString("Integrator_ParsingConnectionString", resourceCulture);
            }
        }
        
        public static string Integrator_UnacceptableDataBaseProvider {
            get {
                return ResourceManager.GetString("Integrator_UnacceptableDataBaseProvider", resourceCulture);
            }
        }
        
        public static string Integrator_UpdateObject {
            get {
                return ResourceManager.GetString("Integrator_UpdateObject", resourceCulture);
            }
        }

        public static string Integrator_WrongSelectedObject {
            get {
                return ResourceManager.GetString("Integrator_WrongSelectedObject", resourceCulture);
            }
        }

        public static string InteractionWithGuide {
            get {
                return ResourceManager.GetString("InteractionWithGuide", resourceCulture);
            }
        }
        
        public static string MaterialNotFoundInGuide {
            get {
                return ResourceManager.GetString("MaterialNotFoundInGuide", resourceCulture);
            }
        }
        
        public static string NoMassInertiaParam {
            get {
                return ResourceManager.GetString("NoMassInertiaParam", resourceCulture);
            }
        }
        
        public static string NotFoundObject {
            get {
                return ResourceManager.GetString("NotFoundObject", resourceCulture);
            }
        }
        
        public static string NotFoundPath {
            get {
                return ResourceManager.GetString("NotFoundPath", resourceCulture);
            }
        }
        
        public static string NotFoundSpcSectionName {
            get {
                return ResourceManager.GetString("NotFoundSpcSectionName", resourceCulture);
            }
        }
        
        public static string NotFoundViewPoint {
            get {
                return ResourceManager.GetString("NotFoundViewPoint", resourceCulture);
            }
        }
        
        public static string NotFoundViewPoint2D {
            get {
                return ResourceManager.GetString("NotFoundViewPoint2D", resourceCulture);
            }
        }
        
        public static string NotFoundViewPoint3D {
            get {
                return ResourceManager.GetString("NotFoundViewPoint3D", resourceCulture);
            }
        }
        
        public static string ReplaceObject {
            get {
                return ResourceManager.GetString("ReplaceObject", resourceCulture);
            }
        }
        
        public static string SessionFaulted {
            get {
                return ResourceManager.GetString("SessionFaulted", resourceCulture);
            }
        }
        
        public static string StartUpError {
            get {
                return ResourceManager.GetString("StartUpError", resourceCulture);
            }
        }
        
        public static string WrongKompasProprtyName {
            get {
                return ResourceManager.GetString("WrongKompasProprtyName", resourceCulture);
            }
        }

        public static string WrongSelectedObject {
            get {
                return ResourceManager.GetString("WrongSelectedObject", resourceCulture);
            }
        }
    }
}
