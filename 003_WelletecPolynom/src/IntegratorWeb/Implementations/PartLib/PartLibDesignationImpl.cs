/*
 * Builds one designation row of a part library object. The row carries the element's location as
 * its PolynomId attribute and one property-value child per property. One constructor takes a plain
 * property list. The other takes values read per qualifier, drops null values and repeated codes,
 * and orders the children by a code list. CreateOnlyCurrent first fills the shared static code
 * list and element set on PartLibDesignationsImpl, then reads only the current element's values
 * through the shared qualifiers, so those qualifiers must already be set.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
using Welletec.Polynom.Tools.Log;
using Polynom.Object.DataWeb.ComInterop;
using Polynom.Object.DataWeb.Models;
using System.Collections.Generic;
using System.Linq;


namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    internal class PartLibDesignationImpl : SimpleObject, IPartLibDesignation, ISimpleObject
    {
        /// <summary>
        /// Set when two values share one definition code; only the first value is kept, and each
        /// later one is logged as an error.
        /// </summary>
        internal bool HasDublicateProperyes { get; private set; } = false;

        public PartLibDesignationImpl(IEnumerable<IProperty> props, string location,  ISession session):base(string.Empty, Constants.Designation)
        {
            

            Attributes.Add(Constants.PolynomId, location);

            foreach (var propData in props)
            {
                Objects.Add(new PartLibPropValueImpl(propData, Constants.DesignationProp, session, false));
            }

        }

        public PartLibDesignationImpl(IReadOnlyDictionary<IPropertyQualifier, IPropertyValue> props, string location, ISession session, IEnumerable<string> orderList) : base(string.Empty, Constants.Designation)
        {
            // Keyed by definition code so that each code keeps the first value met; for example,
            // codes A, B, A keep A and B and raise the duplicate flag.
            var propsgroup = new Dictionary<string, KeyValuePair<IPropertyQualifier, IPropertyValue>>();


            foreach (var p in props)
            {
                if (p.Value == null)
                    continue;
                if (!propsgroup.ContainsKey(p.Value.Definition.Code))
                {
                    propsgroup.Add(p.Value.Definition.Code, p);
                }
                else
                {
                    HasDublicateProperyes = true;
                    Logger.Current.Error(Resource.Errors.DublicateDesignationProperty + " " + p.Value.Definition.Code);
                }
            }


            Attributes.Add(Constants.PolynomId, location);

            // GroupBy keeps first-appearance order and merges repeated codes, so each code gives
            // at most one child. A code with no stored value, or with a null qualifier or value,
            // adds nothing.
            foreach (var x in orderList.GroupBy(p => p))
            {
                if (propsgroup.TryGetValue(x.Key, out var propertyImpl)
                    && propertyImpl.Key != null &&
                    propertyImpl.Value != null) {

                    Objects.Add(new PartLibPropValueImpl((IConceptPropertySource)propertyImpl.Key, propertyImpl.Value, Constants.DesignationProp, session, false));
                }
                

            }

        }

        public static PartLibDesignationImpl CreateOnlyCurrent(PartLibObjectFullImpl parentFullObject)
        {
            // Writes shared static state that later pages read in nextImpl; the order of this list
            // sets the child order of every row built with it.
            PartLibDesignationsImpl.propsCodesList = PartLibObjectFullImpl.Element.GetProperties(
                Constants.CurrentDesignationProps).Select(p => p.Definition.Code).ToList();

            PartLibDesignationsImpl.filteredElements = PartLibObjectFullImpl.Element.OwnerGroup.Elements;

            List<IPropertyOwner> propertyOwner = new List<IPropertyOwner>() { PartLibObjectFullImpl.Element };



            // Reads values for the current element alone, using the propertyQualifiers left by the
            // last PartLibDesignationsImpl build for a new group.
            return new PartLibDesignationImpl(
                parentFullObject.Session.Objects.GetPropertyValues(propertyOwner, PartLibDesignationsImpl.propertyQualifiers)[PartLibObjectFullImpl.Element],
                PartLibObjectFullImpl.Element.GetDefaultLocation(),
                parentFullObject.Session,
                PartLibDesignationsImpl.propsCodesList);
        }

    }
}
