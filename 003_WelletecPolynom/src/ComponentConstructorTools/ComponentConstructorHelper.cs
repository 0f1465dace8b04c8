using System;
using System.Collections.Generic;
using System.Linq;
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Modules.PartLib;

namespace Welletec.Polynom.ComponentConstructorTools
{
    /// <summary>
    /// Конструктор компонентов: восстанавливает компонент библиотеки и его видовые точки.
    /// The location of a component in the catalog is its constructor location. Failures throw;
    /// the integrator catches and logs them where it can go on.
    /// </summary>
    public static class ComponentConstructorHelper
    {
        /// <summary>
        /// Restores the element's viewpoints of the requested kind ("2D", "3D" or both by their
        /// @TypePresentationProp; a document needs none) and returns them. Throws when the element
        /// has no viewpoint of a requested kind.
        /// </summary>
        public static IReadOnlyList<IViewpoint> CreateViewpoints(ISession session, IElement element, PartLibView view)
        {
            string[] types = view switch
            {
                PartLibView.All => [Constants.DocType2D, Constants.DocType3D],
                PartLibView.Viewpoint2D => [Constants.DocType2D],
                PartLibView.Viewpoint3D => [Constants.DocType3D],
                _ => []
            };
            var viewpoints = new List<IViewpoint>();
            foreach (var type in types)
            {
                var ofType = element.Viewpoints.Where(v => Utils.ViewEqType(v, type)).ToList();
                if (ofType.Count == 0)
                {
                    throw new InvalidOperationException($"{element.Name}: нет видовых точек {type}");
                }

                viewpoints.AddRange(ofType);
            }

            return viewpoints;
        }

        /// <summary>
        /// Restores the component at its constructor location with the requested viewpoints and
        /// returns the component's location.
        /// </summary>
        public static string CreateObjectByConstructorLocation(ISession session, string componentConstructorId, PartLibView view)
        {
            return Restore(session, componentConstructorId, view);
        }

        /// <summary>
        /// Restores the component that an old PartLib location names, with the requested
        /// viewpoints, and returns the component's location.
        /// </summary>
        public static string CreateObjectByOldLocation(ISession session, string oldLocation, PartLibView view)
        {
            return Restore(session, RepairOldLocation(session, oldLocation), view);
        }

        /// <summary>
        /// The constructor location of the component that an old PartLib location names, or null
        /// when it names none.
        /// </summary>
        public static string GetComponentConstructorLocationByOldLocation(ISession session, string oldLocation)
        {
            return FindComponent(session, RepairOldLocation(session, oldLocation))?.GetDefaultLocation();
        }

        private static string RepairOldLocation(ISession session, string oldLocation)
        {
            if (string.IsNullOrEmpty(oldLocation))
            {
                throw new ArgumentException("Пустое старое расположение компонента", nameof(oldLocation));
            }

            return session.Objects.RepairLocation(oldLocation);
        }

        private static string Restore(ISession session, string location, PartLibView view)
        {
            var element = FindComponent(session, location)
                ?? throw new InvalidOperationException($"Компонент не найден: {location}");
            CreateViewpoints(session, element, view);
            return element.GetDefaultLocation();
        }

        /// <summary>
        /// The element at the location (see PartlibIntegrator.GetIElementByLocation); null when
        /// nothing is found.
        /// </summary>
        private static IElement FindComponent(ISession session, string location)
        {
            return string.IsNullOrEmpty(location) ? null : PartlibIntegrator.GetIElementByLocation(location, session, LocateOptions.Try);
        }
    }
}
