/*
 * Builds a wrapper object for the current static Element of PartLibObjectFullImpl whose only child
 * is the first batch of designations for the parent. It stores the wrapper's CDATA-serialized XML
 * directly on the calling thread, unlike the next-batch wrapper.
 */
using Welletec.Polynom.IntegratorWeb.Helpers;

using System;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
	using Welletec.Polynom.IntegratorWeb.Helpers;

	using global::Polynom.Object.DataWeb;

	internal class PartLibObjectDesignetionsFirstImpl
		: PartLibObjectImpl
	{
		public PartLibObjectDesignetionsFirstImpl(
			PartLibObjectFullImpl parentFullObject)
			: base(
				PartLibObjectFullImpl.Element.
					GetDefaultLocation(),
				Utils.GetClassName(
					PartLibObjectFullImpl.Element,
					parentFullObject.Session),
				PartLibObjectFullImpl.Element
					.Name,
				parentFullObject.Session,
				parentFullObject.DocType)
		{
			this.Objects.Add(
				PartLibDesignationsImpl.
					FirstDesignations(
						parentFullObject));

			this.Xml = this.Serialize(
							SerializationFormat
								.CDATA)
			               .ToString();
		}
	}
}
