using System.Collections.Generic;
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    /// <summary>
    /// This is the base for viewpoint presentations. Location, View, Detailing and Axis stay null
    /// until AddDisplayProperties runs or a subclass sets them.
    /// </summary>
    class PartLibViewPointImpl : global::Polynom.Object.DataWeb.Models.SimpleObject, IPartLibViewPoint
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="location">Путь к объекту</param>
        /// <param name="className">Класс ЗП</param>
        public PartLibViewPointImpl(string location, string className) : base(location, className)
        {
        }

        /// <summary>
        /// Вид
        /// </summary>
        public string View { get; set; }
        /// <summary>
        /// Детализация
        /// </summary>
        public string Detailing { get; set; }
        /// <summary>
        /// Расположение
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// Оси
        /// </summary>
        public string Axis { get; set; }
        /// <summary>
        /// Видовая точка
        /// </summary>
        public IViewpoint Viewpoint { get; set; }

        /// <summary>
        /// Обязательные к вводу свойства
        /// </summary>
        public List<IProperty> NeedEnterProps { get; set; }

        /// <summary>
        /// Получение свойств видовой точки
        /// </summary>
        /// <param name="viewPoint">Видовая точка</param>
        /// <param name="session">Polynom API Session</param>
        protected void AddProperties(IViewpoint viewPoint, ISession session)
        {
            // The property collection is fetched once, and the same collection is handed to the
            // Params, Info and hot point builders.
            var properies = viewPoint.GetProperties(PropertyCollectionOptions.FormulaTargets |
                PropertyCollectionOptions.QualifierValued |
                PropertyCollectionOptions.PropertyValued |
                PropertyCollectionOptions.IncludeEmpty | // для отображения
                PropertyCollectionOptions.IncludeInvisible | // для загрузки тех.параметров в ЗП Методы
                PropertyCollectionOptions.IncludeHidden); // для загрузки тех.параметров в ЗП Методы

            // The same keys list goes by ref to the Params, Info and hot point builders, in that
            // order. Reordering these calls changes what each builder receives in it.
            List<int> keys = new List<int>();

            Objects.Add(new PartLibDataImpl(viewPoint, properies, Constants.Params, session,
                ref keys));
            Objects.Add(new PartLibDataImpl(viewPoint, properies, Constants.Info, session,
                ref keys));
            // The free-input builder reads the viewpoint itself, not the shared collection or
            // keys.
            Objects.Add(new PartLibNeedEnterFreeParamsImpl(viewPoint, session));
            Objects.Add(new PartLibHotPointsImpl(properies, session, ref keys));
        }

        /// <summary>
        /// Получение отображаемых свойств видовой точки
        /// </summary>
        /// <param name="viewPoint">Видовая точка</param>
        protected void AddDisplayProperties(IViewpoint viewPoint)
        {
            // Each display field is read through GetProperty with its own code. The location uses
            // the old PartLib method location code.
            Location = Utils.GetValue(viewPoint.GetProperty(Constants.PlOldPartLibMethodLocation));
            View = Utils.GetValue(viewPoint.GetProperty(Constants.ViewCode));
            Detailing = Utils.GetValue(viewPoint.GetProperty(Constants.DetailingCode));
            Axis = Utils.GetValue(viewPoint.GetProperty(Constants.AxisCode));
        }
    }
}
