/*
 * Collects the property values of one element and one property: it keeps the distinct string forms
 * of the values and the concept sources they came from. Value always holds the most recently added
 * value. The constructor records the element and property and adds the first value.
 */
using Welletec.Polynom.Api;
using System.Collections.Generic;
using System.Linq;
using static Welletec.Polynom.IntegratorWeb.Helpers.MaterialUtils;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    class PropetyVauesSet
    {
        private HashSet<IConceptPropertySource> conceptPropertySources;
        private HashSet<string> values = new HashSet<string>();

        public PropetyVauesSet(IElement selectedElement,
            IProperty property,
            IPropertyValue propertyValue,
            IConceptPropertySource conceptPropertySource)
        {
            Element = selectedElement;
            Property = property;
            values = new HashSet<string>();
            conceptPropertySources = new HashSet<IConceptPropertySource>();
            DistinctAdd(propertyValue, conceptPropertySource);
        }

        public string Value
        {
            get;
            private set;
        }

        public IReadOnlyCollection<string> Values
        {
            get => values;
        }

        public void DistinctAdd(IPropertyValue propertyValue, IConceptPropertySource conceptPropertySource)
        {
            // Value is overwritten on every call, even when the string is already in the set, so
            // it reflects the last addition and not the first.
            Value = IntegratorWeb.Helpers.Utils.GetValue(propertyValue);
            // HashSet ignores duplicates, so adding "M6" twice leaves Values with a single "M6".
            values.Add(Value);
            conceptPropertySources.Add(conceptPropertySource);
        }

        public IConceptPropertySource ConceptPropertySource
        {
            // Returns null when no source is stored. Because HashSet enumeration order is not
            // defined, this is not necessarily the source added first.
            get => conceptPropertySources.FirstOrDefault();
        }

        public IProperty Property
        {
            get;
            private set;
        }

        public IElement Element
        {
            get;
            private set;
        }
    }
}
