/*
 * Collects every need-enter property of an owner, fetched with the IncludeNeedEnter option, into a
 * NeedEnterParams node with one PartLibNeedEnterFreeParamImpl per property. The owner is passed on
 * so each child can fall back to owner property values.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

using Polynom.Object.DataWeb.Models;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
	using Welletec.Polynom.Api;
	using Welletec.Polynom.IntegratorWeb.Helpers;
	using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

	using global::Polynom.Object.DataWeb.Models;

	internal class PartLibNeedEnterFreeParamsImpl :
		SimpleObject,
		IPartLibNeedEnterFreeParams
	{
		private const string NeedEnterParams = "NeedEnterParams";

		public PartLibNeedEnterFreeParamsImpl(IPropertyOwner propertyOwner, ISession session)
			: base(string.Empty, NeedEnterParams)
		{
			IApiReadOnlyCollection<IProperty> props =
				propertyOwner?.GetProperties(PropertyCollectionOptions
					.IncludeNeedEnter);

			// A null owner or a null collection leaves the node without children.
			if (props == null)
			{
				return;
			}

			foreach (IProperty prop in props)
			{
				string className = Utils.GetObjectClass(prop, session);
				Objects.Add(new PartLibNeedEnterFreeParamImpl(
					prop,
					className, propertyOwner));
			}
		}
	}
}
