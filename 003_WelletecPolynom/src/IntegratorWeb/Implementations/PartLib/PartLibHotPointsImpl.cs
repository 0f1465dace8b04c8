/*
 * Groups properties into hot-point nodes. Properties whose ids are in useCodeProps are skipped.
 * The rest are bucketed by owner class name when that name contains the hot-spot marker. Each
 * bucket then becomes one PartLibHotPointImpl child.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

using Polynom.Object.DataWeb.Models;
using System.Collections.Generic;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
	class PartLibHotPointsImpl : SimpleObject, IPartLibHotPoints
	{
		#region public methods
		public PartLibHotPointsImpl(IEnumerable<IProperty> props, ISession session, ref List<int> useCodeProps)
			: base(string.Empty, Constants.HotPoints)
		{
			Dictionary<string, List<IProperty>> mapClassNameToListHotPoints = new Dictionary<string, List<IProperty>>();
			foreach (var p in props)
			{
				if (!useCodeProps.Contains(p.ObjectId))
				{
					string ownerClassName = Utils.GetObjectClass(p, session);
					if (ownerClassName.Contains(Constants.HotSpot))
					{
						// The first property seen for a class creates its bucket, so each
						// qualifying class yields exactly one hot-point child.
						if (!mapClassNameToListHotPoints.ContainsKey(ownerClassName))
						{
							mapClassNameToListHotPoints.Add(ownerClassName, []);
						}

						mapClassNameToListHotPoints[ownerClassName].Add(p);
					}
				}
			}

			// Children follow the Dictionary's enumeration order, which is not guaranteed to match
			// input order.
			foreach (var kvp in mapClassNameToListHotPoints)
			{
				Objects.Add(new PartLibHotPointImpl(kvp.Value, kvp.Key, session));
			}
		}
		#endregion
	}
}
