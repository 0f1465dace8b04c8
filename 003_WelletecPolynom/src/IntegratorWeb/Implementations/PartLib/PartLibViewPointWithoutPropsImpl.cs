/*
 * Builds a viewpoint presentation that holds the display values for location, view, detailing and
 * axis plus one child object per property, from one of two sources. The first constructor asks the
 * IViewpoint itself: it fills the display values through AddDisplayProperties and adds a child for
 * each property that is not set before applying, with the inViewPoint cleanup turned on. The
 * second constructor takes a dictionary that is already fetched, together with the four qualifiers
 * that mark the display properties, and picks those values out while it adds children. Both
 * constructors record the viewpoint and write a PolynomId attribute.
 */
using System.Collections.Generic;
using System.Linq;
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    /// <summary>
    /// Представление вида детализированной детали без свойств
    /// </summary>
    class PartLibViewPointWithoutPropsImpl : PartLibViewPointImpl
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="viewPoint">Видовая точка</param>
        /// <param name="session">Polynom API Session</param>
        public PartLibViewPointWithoutPropsImpl(IViewpoint viewPoint, ISession session) : base(string.Empty, Constants.ViewPoint)
        {
            Viewpoint = viewPoint;
            AddDisplayProperties(viewPoint);

            // Only properties whose contract source has IsSetBeforeApplying false are kept. This
            // list is stored in NeedEnterProps as well as turned into children.
            NeedEnterProps = viewPoint.GetProperties((PropertyCollectionOptions)40)
                .Where(p => !p.ContractPropertySource.IsSetBeforeApplying).ToList();

            Attributes.Add(Constants.PolynomId, viewPoint.GetDefaultLocation());

            foreach (var prop in NeedEnterProps)
            {
                // Each property gets its own presentation class from Utils.GetObjectClass. Passing
                // true lets method-parameter names and the "@Name" code receive the viewpoint
                // handling.
                var className = Utils.GetObjectClass(prop, session);
                Objects.Add(new PartLibPropValueImpl(prop, className, session, true));
            }
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="viewPoint">Видовая точка</param>
        /// <param name="props">Свойства</param>
        /// <param name="location">Расположение</param>
        /// <param name="session">Polynom API Session</param>
        /// <param name="loc">Свойство местоположения</param>
        /// <param name="view">Свойство вида</param>
        /// <param name="detailing">Свойство детализации</param>
        /// <param name="axis">Свойство оси</param>
        public PartLibViewPointWithoutPropsImpl(IViewpoint viewPoint, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue> props,
            string location, ISession session, IPropertyQualifier loc, IPropertyQualifier view,
            IPropertyQualifier detailing, IPropertyQualifier axis) : base(string.Empty, Constants.ViewPoint)
        {
            Viewpoint = viewPoint;
            // PolynomId comes from the caller's location here, not from
            // viewPoint.GetDefaultLocation.
            Attributes.Add(Constants.PolynomId, location);

            foreach (var prop in props)
            {
                // Entries with a null key or value are skipped, so they set no display value and
                // add no child.
                if (prop.Key == null || prop.Value == null)
                {
                    continue;
                }

                // One entry can match several qualifiers, and none of these checks stops the loop.
                // A display value that never appears in the dictionary keeps its earlier value,
                // which is null unless set before.
                if (prop.Key == loc)
                {
                    Location = Utils.GetValue(props[loc]);
                }

                if (prop.Key == view)
                {
                    View = Utils.GetValue(props[view]);
                }

                if (prop.Key == detailing)
                {
                    Detailing = Utils.GetValue(props[detailing]);
                }

                if (prop.Key == axis)
                {
                    Axis = Utils.GetValue(props[axis]);
                }

                // Only the location entry is held back from the children. View, detailing and axis
                // entries become display values and children at the same time.
                if (prop.Key != loc)
                {
                    // Every key that reaches this line must be an IConceptPropertySource, because
                    // otherwise the cast throws InvalidCastException. Children get the ViewPoints
                    // class and no inViewPoint flag.
                    Objects.Add(new PartLibPropValueImpl((IConceptPropertySource)prop.Key, prop.Value, Constants.ViewPoints, session));
                }
            }
        }
    }
}
