using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    /// <summary>
    /// Представление вида детализированной детали с её свойствами
    /// </summary>
    class PartLibViewPointWithPropsImpl : PartLibViewPointImpl
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="viewPoint">Видовая точка</param>
        /// <param name="session">Polynom API Session</param>
        public PartLibViewPointWithPropsImpl(IViewpoint viewPoint, ISession session) : base(string.Empty, Constants.ViewPoint)
        {
            // Display fields are filled first, then the full property set. Unlike the variant
            // without props, this one sets no NeedEnterProps and no PolynomId attribute.
            Viewpoint = viewPoint;
            AddDisplayProperties(viewPoint);
            AddProperties(viewPoint, session);
        }
    }
}
