/*
 * Builds the designations list of a part library element in pages and streams later pages to a
 * window. The constructor recomputes the shared static code list, qualifiers and element set only
 * when the parent's group differs from the element's group; otherwise it reuses them. A group
 * smaller than TakeElementsGroupCount is read in one page. A larger group yields just the current
 * row and marks more rows as pending. ResetDesignations enqueues a first page. CollectNextAsync
 * then builds further pages on a worker thread, enqueues them on the parent's designationsQueue
 * and posts a window message so the window side pulls them. Paging advances through the static
 * PartLibObjectFullImpl.CurrentPosition.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
using Welletec.Polynom.Tools.Log;
using Polynom.Object.DataWeb.ComInterop;
using Polynom.Object.DataWeb.Models;
using Polynom.Object.ExtensionsWeb;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    public class PartLibDesignationsImpl : SimpleObject, IPartLibData, ISimpleObject
    {

        /// <summary>
        /// True when any row built by this object found the same definition code twice.
        /// </summary>
        internal bool HasDublicateProperyes { get; private set; } = false;
        public IElement Element {
            get; private set;
        }


        /// <summary>
        /// These static fields are shared by all instances and by
        /// PartLibDesignationImpl.CreateOnlyCurrent. They hold state for one group at a time, and a
        /// build for a new group overwrites them.
        /// </summary>
        internal static IReadOnlyCollection<IElement> filteredElements;
        internal static IEnumerable<IContractPropertySource> propertyQualifiers;
        internal static List<string> propsCodesList;
        internal static IProperty applicabilityProperty;




        /// <summary>
        /// Posts a message to the owner window without waiting for it to be handled; the callers
        /// here ignore the return value.
        /// </summary>
        [DllImport("User32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);



        /// <summary>
        /// Message id and lParam tag posted to the owner window each time a page is enqueued.
        /// </summary>
        public static uint WM_USER_MY = 0x1513;
        public static uint PUMP_DESIGNATIONS = 0x1315;




        struct FilteredElementStruct
        {
            public string defaultlocation;
            public Applicability applicability;
            public FilteredElementStruct(string _defaultlocation, Applicability _applicability)
            {
                defaultlocation = _defaultlocation;
                applicability = _applicability;
            }
        }



        internal PartLibDesignationsImpl(PartLibObjectFullImpl parentFullObject) : base(string.Empty, Constants.Designations)
        {
            ISession session = parentFullObject.Session;
            Element = PartLibObjectFullImpl.Element;
            var elements = Element.OwnerGroup.Elements;




            // Shared state is rebuilt only when the parent belongs to a different group than the
            // element; otherwise the values from the previous build stay in use.
            if (parentFullObject.OwnerGroup != Element.OwnerGroup)
            {
                PartLibDesignationsImpl.propsCodesList = PartLibObjectFullImpl.Element.GetProperties(
                    Constants.CurrentDesignationProps).Select(p => p.Definition.Code).ToList();

                filteredElements = elements; // так как нет реализации фльтрации получаем все элементы из IPolynomObject.Elements



                // The qualifiers cover the locale-filtered data properties that are not set before
                // applying, plus the applicability property. They select the columns read for
                // every row.
                var propertyList = PartLibObjectFullImpl.Element.GetProperties
                    (PropertyCollectionOptions.FilterByLocaleFeature
                    | PropertyCollectionOptions.FilterDataOnly).Where(p => p.ContractPropertySource.IsSetBeforeApplying == false).ToList();

                applicabilityProperty = PartLibObjectFullImpl.Element.GetProperty("@Applicability", null, true);// берём св-во применимости.
                propertyList.Add(applicabilityProperty); // добавить в коллекцию св-в строки
                propertyQualifiers = propertyList.Select(prop => prop.ContractPropertySource);// Получаем квалификаторы - ключи 
            }

            // Groups smaller than a full page are read at once. Larger groups fall to the else
            // branch, which lists only the current row.
            if (elements.Count < PartlibIntegrator.TakeElementsGroupCount)
            {
                var genericElements = filteredElements.Take(PartlibIntegrator.TakeElementsGroupCount).ToList();
                // One batch read for all rows on the page; the result is looked up by element
                // below.
                var designations = session.Objects.GetPropertyValues(genericElements, propertyQualifiers);
        
                var pageElements = session.Objects.ToCollectionFromEnumerable(filteredElements).Take(PartlibIntegrator.TakeElementsGroupCount);


                var locations = pageElements.Select(t => t.GetDefaultLocation()).ToList();
                // Applicability is cast through int and back so that each element's flag can be
                // compared with NotThisPath. The element and flag counts must match, or the build
                // throws.
                var applicability = pageElements.Select(t => (int)t.Applicability).ToList().Cast<Applicability>().ToList(); 

                if(genericElements.Count != applicability.Count)
                {
                    throw new ArgumentOutOfRangeException("PartLibDesignationsImp");
                }

                var location = locations.First();
                var appl = applicability.First();
                var i = 0;

                // Locations and applicability flags advance in step with each element. Rows that
                // are null or marked NotThisPath are left out, but they still move both cursors
                // on.
                foreach (var rowValues in genericElements.Select(element => designations[element]))
                {
                    

                    #region
                    if (rowValues != null && appl != Applicability.NotThisPath)
                    {
                            var designation = new PartLibDesignationImpl(rowValues, location, session, propsCodesList);
                            Objects.Add(designation);
                            PartLibObjectFullImpl.allDesignationList.Add(designation);
                            // In this branch the position grows only for rows that are actually
                            // added.
                            PartLibObjectFullImpl.CurrentPosition++;
                            HasDublicateProperyes = HasDublicateProperyes || designation.HasDublicateProperyes;
                    }
                    #endregion
                    location = locations.NextOrDefault(location);
                    appl = ++i < applicability.Count ? applicability[i] : default;


                }

                // More rows are pending only when a full page was added. In that case the queue is
                // emptied and cancelling is cleared so that a fresh collection can start.
                parentFullObject.thereAreMoreDesighations = Objects.Count == PartlibIntegrator.TakeElementsGroupCount;
                Attributes.Add(Constants.TotalElementsInGroupCount, elements.Count.ToString());
                if (parentFullObject.thereAreMoreDesighations)
                {
                    Attributes.Add(Constants.ThereAreMoreElementsInGroup, "");
                    if (parentFullObject.designationsQueue != null)
                    {
                        parentFullObject.designationsQueue.Clear();
                        parentFullObject.CancelCollectDesignations = false;
                    }
                }

                // When the current element was not in the page read, its row is read separately
                // and appended last.
                if (!designations.TryGetValue(Element, out _))
                {
                    List<IPropertyOwner> currentOwner = new List<IPropertyOwner>() { Element };
                    var current = new PartLibDesignationImpl(
                        session.Objects.GetPropertyValues(currentOwner, propertyQualifiers)[Element],
                        Element.GetDefaultLocation(),
                        session,
                        propsCodesList);
                    Objects.Add(current);
                }

            }

            else
            {
                Objects.Add(PartLibDesignationImpl.CreateOnlyCurrent(parentFullObject));
                // A larger group is flagged as having more rows while fewer rows have been
                // collected than the group holds; for example, 500 elements against 120 collected
                // rows.
                if (PartLibObjectFullImpl.Element.OwnerGroup.Elements.Count > PartLibObjectFullImpl.allDesignationList.Count)
                {
                    Attributes.Add(Constants.ThereAreMoreElementsInGroup, "");
                    parentFullObject.thereAreMoreDesighations = true;
                }
            }

        }

        /// <summary>
        /// Runs on a worker thread. While more rows are pending and collecting is not cancelled,
        /// each pass builds the next page from the current location, enqueues it and posts the pump
        /// message to the owner window with the panel handle as wParam. The loop ends when
        /// thereAreMoreDesighations or CancelCollectDesignations changes, or when building a page
        /// throws; an exception is logged at info level and stops the loop.
        /// </summary>
        static Task CollectNextAsync(PartLibObjectFullImpl parentFullObject, IntPtr OwnerHandle, IntPtr Panel)
        {
            
            return Task.Run(() =>
            {
                try
                {
                    
                    string location = PartLibObjectFullImpl.Element.GetDefaultLocation();
                    Logger.Current.Info($"Push Xml N{parentFullObject.PLObjectNum}: {PartLibObjectFullImpl.Element.Name}");
                    while (parentFullObject.thereAreMoreDesighations && parentFullObject.CancelCollectDesignations == false)
                    {
                        PartLibObjectDesignationsNextImpl nextPage = new PartLibObjectDesignationsNextImpl(location, parentFullObject);
                        Logger.Current.Info($"Push Xml N{nextPage.PLObjectNum} Позиция  {PartLibObjectFullImpl.CurrentPosition}");
                        parentFullObject.designationsQueue.Enqueue(nextPage);
                        PostMessage(OwnerHandle, PartLibDesignationsImpl.WM_USER_MY, Panel, new IntPtr(PartLibDesignationsImpl.PUMP_DESIGNATIONS));
                    }

                }
                catch (Exception ex) {
                    Logger.Current.Info(ex.Message);
                }
                // Checked after the loop, so cancellation is logged whether the loop ended by
                // cancel or after an exception while the flag was set.
                if (parentFullObject.CancelCollectDesignations)
                {
                    Logger.Current.Info("Designation Collection Canceled");
                }

            });

        }


        /// <summary>
        /// Restarts paging. The first page, holding only the current row, is enqueued and announced
        /// before the flags are reset. The worker started last therefore sees
        /// thereAreMoreDesighations true and no cancel. The returned task is not awaited, so this
        /// method returns at once. designationsQueue must already exist.
        /// </summary>
        internal static void ResetDesignations(PartLibObjectFullImpl parentFullObject, IntPtr OwnerHandle, IntPtr Panel)
        {
            PartLibObjectDesignetionsFirstImpl firstPage = new PartLibObjectDesignetionsFirstImpl(parentFullObject);
            Logger.Current.Info($"Push Xml N{firstPage.PLObjectNum} Позиция  {PartLibObjectFullImpl.CurrentPosition}");
            parentFullObject.designationsQueue.Enqueue(firstPage);
            PostMessage(OwnerHandle, WM_USER_MY, Panel, new IntPtr(PUMP_DESIGNATIONS));
            parentFullObject.thereAreMoreDesighations = true;
            parentFullObject.CancelCollectDesignations = false;
            CollectNextAsync(parentFullObject, OwnerHandle, Panel);
        }

        /// <summary>
        /// Each page is named after the position it starts at; for example, a page begun at
        /// position 150 is named 150.
        /// </summary>
        PartLibDesignationsImpl() : base(PartLibObjectFullImpl.CurrentPosition.ToString(), Constants.Designations) 
        {  }

        internal static PartLibDesignationsImpl NextDesignations(PartLibObjectFullImpl parentFullObject)
        {
            
            // The page is filled in nextImpl, which reads from the current position and advances
            // it.
            var part = new PartLibDesignationsImpl();
            part.nextImpl(parentFullObject);
            
            return part;
        }


        internal static PartLibDesignationsImpl FirstDesignations(PartLibObjectFullImpl parentFullObject)
        {
            var part = new PartLibDesignationsImpl();
            // The first page always reports more rows pending and holds only the current element's
            // row.
            part.Attributes.Add(Constants.TotalElementsInGroupCount, PartLibObjectFullImpl.Element.OwnerGroup.Elements.Count.ToString());
            part.Attributes.Add(Constants.ThereAreMoreElementsInGroup, "");
            part.Objects.Add(PartLibDesignationImpl.CreateOnlyCurrent(parentFullObject));
            return part;
        }

        PartLibDesignationsImpl nextImpl(PartLibObjectFullImpl parentFullObject)
        {
            // Fills the applicability property when the shared state was never built in this run.
            if(applicabilityProperty == null)
            {
               Element = PartLibObjectFullImpl.Element;
               applicabilityProperty = Element.GetProperty("@Applicability", null, true); // берём св-во применимости.
            }

            // A page spans half of TakeElementsGroupCount, starting at CurrentPosition. With a
            // count of 100 and a position of 120, it covers elements 120 to 169. The read uses the
            // shared qualifiers and element set.
            var elements = filteredElements.Skip(PartLibObjectFullImpl.CurrentPosition).Take(PartlibIntegrator.TakeElementsGroupCount / 2).ToList();
            var designations = parentFullObject.Session.Objects.GetPropertyValues(elements, propertyQualifiers);


            var pageElements = parentFullObject.Session.Objects.ToCollectionFromEnumerable(filteredElements).Skip(PartLibObjectFullImpl.CurrentPosition).Take(PartlibIntegrator.TakeElementsGroupCount / 2);
            var locations = pageElements.Select(t => t.GetDefaultLocation()).ToList();
            var applicability = pageElements.Select(t => (int)t.Applicability).ToList().Cast<Applicability>().ToList();

            // The element and flag counts must agree, or the page throws. The page must also hold
            // at least one element, since First is taken below.
            if (elements.Count != applicability.Count)
            {
                throw new ArgumentOutOfRangeException("PartLibDesignationsImp nextImpl");
            }

            var location = locations.First();
            var appl = applicability.First();
            var i = 0;
            int counterForCurrent = 0;

            foreach (var rowValues in elements.Select(element => designations[element]))
            {

                #region
                if (rowValues != null && appl != Applicability.NotThisPath)
                {

                    // Each kept row goes both to this page and to the parent's running list of all
                    // designations.
                    Objects.Add(new PartLibDesignationImpl(rowValues, location, parentFullObject.Session, propsCodesList));

                    PartLibObjectFullImpl.allDesignationList.Add(new PartLibDesignationImpl(rowValues, location, parentFullObject.Session, propsCodesList));
                }
                #endregion
                // The position and the page count step over every element read, skipped or not,
                // as the next page's Skip does.
                PartLibObjectFullImpl.CurrentPosition++;
                counterForCurrent++;
                location = locations.NextOrDefault(location);
                appl = ++i < applicability.Count ? applicability[i] : default;


            }


            Attributes.Add(Constants.TotalElementsInGroupCount, PartLibObjectFullImpl.Element.OwnerGroup.Elements.Count.ToString());
            // A full half-page of elements marks more rows as pending. A shorter page ends the
            // paging.
            if (counterForCurrent == PartlibIntegrator.TakeElementsGroupCount / 2) Attributes.Add(Constants.ThereAreMoreElementsInGroup, "");
            return this;
        }


    }
}
