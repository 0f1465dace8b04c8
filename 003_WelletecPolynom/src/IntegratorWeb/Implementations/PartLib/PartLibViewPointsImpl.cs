/*
 * Wraps a list of viewpoint objects into one container of class ViewPoints, adding each one as a
 * child in list order.
 */
using System.Collections.Generic;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    class PartLibViewPointsImpl : global::Polynom.Object.DataWeb.Models.SimpleObject, IPartLibViewPoints
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="viewpoints">Видовые точки</param>
        public PartLibViewPointsImpl(List<PartLibViewPointImpl> viewpoints) : base("", Constants.ViewPoints)
        {
            foreach (PartLibViewPointImpl viewpoint in viewpoints)
            {
                Objects.Add(viewpoint);
            }
        }
    }
}
