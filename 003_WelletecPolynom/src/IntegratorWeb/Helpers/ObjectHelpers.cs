/*
 * Resolves catalog elements to internal class names and localized display names, and converts
 * density property values into one fixed measure unit. GetClassName, GetClassNameSortamentExFirst,
 * CheckClassName and GetFiltersOption each look up the three root concepts in the session on first
 * use and cache them in static properties. Because the cache is static, a concept found once is
 * reused by every later call in any session, while a concept that was not found (null) is searched
 * again on the next call. Class names from FlagsToClassNames take the same form as the ObjectClass
 * ToString values that CheckClassName and GetFiltersOption compare against.
 */
using Welletec.Extensions;
using Welletec.Polynom.Api;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welletec.Polynom.IntegratorWeb.Helpers
{
    /// <summary>
    /// The state here is process-wide, so a value assigned to any of these properties affects every
    /// caller that reads it.
    /// </summary>
    static class ObjectHelpers
    {
        public static IConcept ConceptMat { get; set; }
        public static IConcept ConceptSortEx { get; set; }
        public static IConcept ConceptCoatingEx { get; set; }
        /// <summary>
        /// Cached by ConvertMaterialDensity only; ConvertDensity looks its target unit up on every
        /// call instead.
        /// </summary>
        public static IMeasureUnit KgMeasureUnit { get; set; }

        /// <summary>
        /// Matches case-insensitively, so "sortamentEx" returned by GetClassName maps to
        /// ClassName_SortamentEx. A null classname throws, because Equals is called on it.
        /// </summary>
        public static string GetDisplayClassName(string classname)
        {
            if (classname.Equals("material", StringComparison.InvariantCultureIgnoreCase))
            {
                return Resource.UI.ClassName_Material;
            }
            else if (classname.Equals("sortament", StringComparison.InvariantCultureIgnoreCase))
            {
                return Resource.UI.ClassName_Sortament;
            }
            else if(classname.Equals("sortamentex", StringComparison.InvariantCultureIgnoreCase))
            {
                return Resource.UI.ClassName_SortamentEx;
            }
            else if (classname.Equals("shape", StringComparison.InvariantCultureIgnoreCase))
            {
                return Resource.UI.ClassName_Shape;
            }
            else if (classname.Equals("processing", StringComparison.InvariantCultureIgnoreCase))
            {
                return Resource.UI.ClassName_Processing;
            }
            else if (classname.Equals("coating", StringComparison.InvariantCultureIgnoreCase))
            {
                return Resource.UI.ClassName_Coating;
            }
            else if (classname.Equals("coatingex", StringComparison.InvariantCultureIgnoreCase))
            {
                return Resource.UI.ClassName_CoatingEx;
            }
            else if (classname.Equals("document", StringComparison.InvariantCultureIgnoreCase) ||
                classname.Equals("gost", StringComparison.InvariantCultureIgnoreCase) ||
                classname.Equals("gost_tu", StringComparison.InvariantCultureIgnoreCase) ||
                classname.Equals("gost_mat", StringComparison.InvariantCultureIgnoreCase) ||
                classname.Equals("gost_sort", StringComparison.InvariantCultureIgnoreCase))
            {
                // Five codes ("document", "gost", "gost_tu", "gost_mat" and "gost_sort") all share
                // this one display name.
                return Resource.UI.ClassName_Document;
            }
            else if (classname.Equals("munit", StringComparison.InvariantCultureIgnoreCase))
            {
                return Resource.UI.ClassName_MUnit;
            }
            else if (classname.Equals("mnature", StringComparison.InvariantCultureIgnoreCase))
            {
                return Resource.UI.ClassName_MNature;
            }

            // Any unrecognized name yields an empty string rather than an exception.
            return string.Empty;
        }

        /// <summary>
        /// Casts the int to ObjectClass and turns each flag that GetFlags yields into its member
        /// name through Enum.GetName.
        /// </summary>
        public static string[] FlagsToClassNames(int flags)
        {
            return EnumExtensions.GetFlags((ObjectClass)flags)
                .Select(flag => System.Enum.GetName(typeof(ObjectClass), flag)).ToArray();
        }

        /// <summary>
        /// The checks run in the order material, sortamentEx, coatingex, so an element that
        /// realizes several concepts is reported as the first one matched.
        /// </summary>
        public static string GetClassName(ISession session, IElement obj)
        {
            if (ConceptMat == null)
            {
                ConceptMat = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code =="@Materials");
            }
            if (ConceptSortEx == null)
            {
                ConceptSortEx = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "@SortamentEx");
            }
            if (ConceptCoatingEx == null)
            {
                ConceptCoatingEx = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "CoatingExemplars");
            }
            // Returns early only when none of the three concepts exist; if just some are missing,
            // Realizes is still called with the missing ones.
            if (ConceptMat == null && ConceptSortEx == null && ConceptCoatingEx == null)
            {
                return "";
            }
            if (obj.Realizes(ConceptMat))
            {
                return "material";
            }
            if (obj.Realizes(ConceptSortEx))
            {
                return "sortamentEx";
            }
            if (obj.Realizes(ConceptCoatingEx))
            {
                return "coatingex";
            }
            return "";
        }

        /// <summary>
        /// Same as GetClassName, but "sortamentEx" wins over "material" when the element realizes
        /// both concepts.
        /// </summary>
        public static string GetClassNameSortamentExFirst(ISession session, IElement obj)
        {
            if (ConceptMat == null)
            {
                ConceptMat = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "@Materials");
            }
            if (ConceptSortEx == null)
            {
                ConceptSortEx = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "@SortamentEx");
            }
            if (ConceptCoatingEx == null)
            {
                ConceptCoatingEx = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "CoatingExemplars");
            }
            if (ConceptMat == null && ConceptSortEx == null && ConceptCoatingEx == null)
            {
                return "";
            }
            if (obj.Realizes(ConceptSortEx))
            {
                return "sortamentEx";
            }
            if (obj.Realizes(ConceptMat))
            {
                return "material";
            }
            if (obj.Realizes(ConceptCoatingEx))
            {
                return "coatingex";
            }
            return "";
        }

        /// <summary>
        /// Checks Material, then SortamentEx, then CoatingEx, and returns true at the first
        /// acceptable class the element realizes. The caller's list must be non-null. It receives
        /// the display name of every acceptable class tested up to that point, so on false it holds
        /// all acceptable names, which suits a message listing what was expected.
        /// </summary>
        public static bool CheckClassName(ISession session, IElement obj, string[] acceptableClasses, ref List<string> mastAcceptableMsgClasses)
        {
            if ( ConceptMat == null)
            {
                ConceptMat = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code =="@Materials");
            }
            if ( ConceptSortEx == null)
            {
                ConceptSortEx = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "@SortamentEx");
            }
            if (ConceptCoatingEx == null)
            {
                ConceptCoatingEx = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "CoatingExemplars");
            }
            // If no concept was found, nothing is added to the list and the result is false.
            if (ConceptMat != null || ConceptSortEx != null || ConceptCoatingEx != null)
            {
                if (acceptableClasses.ToList().Contains(ObjectClass.Material.ToString()))
                {
                    // The name is added before the Realizes test, so it is recorded even when this
                    // class turns out not to match.
                    mastAcceptableMsgClasses.Add(Resource.UI.ClassName_Material);
                    if (obj.Realizes(ConceptMat))
                    {
                        return true;
                    }
                }
                if (acceptableClasses.ToList().Contains(ObjectClass.SortamentEx.ToString()))
                {
                    mastAcceptableMsgClasses.Add(Resource.UI.ClassName_SortamentEx);
                    if (obj.Realizes(ConceptSortEx))
                    {
                        return true;
                    }
                }
                if (acceptableClasses.ToList().Contains(ObjectClass.CoatingEx.ToString()))
                {
                    mastAcceptableMsgClasses.Add(Resource.UI.ClassName_CoatingEx);
                    if (obj.Realizes(ConceptCoatingEx))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The result follows a fixed order of Material, SortamentEx, CoatingEx, whatever order
        /// acceptableClasses uses. A class named in acceptableClasses whose concept was not found
        /// contributes a null entry.
        /// </summary>
        public static IReadOnlyList<IConcept> GetFiltersOption(ISession session, string[] acceptableClasses)
        {
            List<IConcept> lc = new List<IConcept>();
            if (ConceptMat == null)
            {
                ConceptMat = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "@Materials");
            }
            if (ConceptSortEx == null)
            {
                ConceptSortEx = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "@SortamentEx");
            }
            if (ConceptCoatingEx == null)
            {
                ConceptCoatingEx = session.Objects.RootConcepts.FirstOrDefault(rc => rc.Code == "CoatingExemplars");
            }
            // The comparison is exact and case-sensitive against the enum member name, unlike the
            // matching in GetDisplayClassName.
            if (acceptableClasses.ToList().Contains(ObjectClass.Material.ToString()))
            {
                lc.Add(ConceptMat);
            }
            if (acceptableClasses.ToList().Contains(ObjectClass.SortamentEx.ToString()))
            {
                lc.Add(ConceptSortEx);
            }
            if (acceptableClasses.ToList().Contains(ObjectClass.CoatingEx.ToString()))
            {
                lc.Add(ConceptCoatingEx);
            }
            return lc;
        }

        /// <summary>
        /// No caching: every call queries the session by the given code.
        /// </summary>
        public static IMeasureUnit GetKgMeasureUnit(ISession session, in string code)
        {
            return session.Objects.GetByCode<IMeasureUnit>(code);            
        }

        /// <summary>
        /// A null value gives 0. Any value that is not an IDoublePropertyValue makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public static double ConvertDensity(IPropertyValue value, ISession session)
        {            
            if(value is null)
            {
                return 0;
            }
            IDoublePropertyValue dvalue = (IDoublePropertyValue)value;
            IMeasureUnit vmu = dvalue.MeasureUnit;
            double val = Utils.GetDoubleValue(dvalue);
            // A value already in the target unit is returned as read. Any other unit is converted
            // after the target unit is fetched again by its code.
            if (vmu.Code == "V1459A15B10DA4BDB94F3B8D5D5DB9234")
            {
                return val;
            }
            else
            {
                return vmu.ConvertTo(GetKgMeasureUnit(session, "V1459A15B10DA4BDB94F3B8D5D5DB9234"), val);
            }
        }
        
        /// <summary>
        /// There is no null check, so prop and prop.Value must both be set. The target unit code
        /// differs from the one ConvertDensity uses.
        /// </summary>
        public static double ConvertMaterialDensity(IProperty prop, ISession session) 
        {
            IDoublePropertyValue dpv = (IDoublePropertyValue)prop.Value;
            IMeasureUnit vmu = dpv.MeasureUnit;
            // A Single-mode value uses Value; every other mode uses the lower bound MinValue. For
            // example, a range from 7.8 to 7.9 yields 7.8.
            double val = dpv.Mode == DoublePropertyMode.Single ? dpv.Value : dpv.MinValue;
            if (vmu.Code == "V0E6F6906E36F473797089A7D9DEC8E29")
            {
                return val;
            }
            else
            {
                // The target unit is fetched once and then stays in the static KgMeasureUnit for
                // all later calls and sessions.
                if(KgMeasureUnit is null)
                {
                    KgMeasureUnit = session.Objects.GetByCode<IMeasureUnit>("V0E6F6906E36F473797089A7D9DEC8E29");
                }
                return vmu.ConvertTo(KgMeasureUnit, val);
            }
        }
    }
}
