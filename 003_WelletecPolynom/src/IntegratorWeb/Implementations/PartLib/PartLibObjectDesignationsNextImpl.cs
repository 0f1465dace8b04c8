/*
 * Builds a wrapper object for the current static Element that holds the next batch of designations
 * taken from the parent full object, then caches its CDATA XML.
 */
using Welletec.Polynom.IntegratorWeb.Helpers;

using System;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
	using Welletec.Polynom.IntegratorWeb.Helpers;

	using System;

	internal class PartLibObjectDesignationsNextImpl
		: PartLibObjectImpl
	{
		public PartLibObjectDesignationsNextImpl(string location,
			PartLibObjectFullImpl parentFullObject)
			: base(
				PartLibObjectFullImpl.Element
					.GetDefaultLocation(),
				Utils.GetClassName(
					PartLibObjectFullImpl
						.Element,
					parentFullObject.Session),
				PartLibObjectFullImpl.Element
					.Name,
				parentFullObject.Session,
				parentFullObject.DocType)
		{
			PartLibDesignationsImpl curDes =
				PartLibDesignationsImpl.
					NextDesignations(
						parentFullObject);
			this.Objects.Add(
				curDes);

			// Inside Utils.RunInMainThread, after the batch is added, the parent's
			// more-designations flag is set from whether the batch carries the more-elements
			// attribute, and then Xml is serialized.
			Utils.RunInMainThread(() =>
			{
				parentFullObject
						.thereAreMoreDesighations = curDes.Attributes
						.Contains(
							Constants
								.ThereAreMoreElementsInGroup);

				this.Xml = this.Serialize(
								global::
								Polynom.Object
								       .DataWeb
								       .SerializationFormat
								       .CDATA)
				               .ToString();
			});
		}
	}
}
