/*
 * Builds one hot-point node. From the given properties it keeps those whose owning object class,
 * resolved through the session, equals the given name, and wraps each one as a property-value
 * child.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

using Polynom.Object.DataWeb.Models;
using System;
using System.Collections.Generic;


namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
	class PartLibHotPointImpl : SimpleObject, IPartLibHotPoint
	{
		#region public methods
		public PartLibHotPointImpl(IEnumerable<IProperty> props, string name, ISession session)
			: base(string.Empty, Constants.HotPoint)
		{
			foreach (var hp in props)
			{
				string className = Utils.GetObjectClass(hp, session);
				if (className.Equals(name))
				{
					Objects.Add(new PartLibPropValueImpl(hp, className, session, true));
				}
			}
		}
		#endregion
	}
}
