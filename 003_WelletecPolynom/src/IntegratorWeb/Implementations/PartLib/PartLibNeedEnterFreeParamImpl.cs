/*
 * Turns one need-enter property into a parameter node with name, parameter name, min, max and
 * value attributes. The value comes from the property itself, then from an owner property
 * displayed under the definition name, and finally defaults to "0".
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

using Polynom.Object.DataWeb.Models;
using System.Linq;
using System;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
	using Welletec.Polynom.Api;
	using Welletec.Polynom.IntegratorWeb.Helpers;
	using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

	using System;

	using global::Polynom.Object.DataWeb.Models;

	internal class PartLibNeedEnterFreeParamImpl :
		SimpleObject,
		IPartLibNeedEnterFreeParam
	{
		public PartLibNeedEnterFreeParamImpl(IProperty prop, string className,
			IPropertyOwner propertyOwner)
			: base(string.Empty, className)
		{
			if (prop == null)
			{
				throw new ArgumentNullException(nameof(prop));
			}

			string propDispName = prop.DisplayName;
			// Both markers are stripped from the display name before it is checked for a bracketed
			// range.
			propDispName = propDispName
				.Replace(
					Constants
						.NeedEnterReplace,
					"");
			propDispName = propDispName
				.Replace(
					Constants
						.NeedEnterFreeReplace,
					"");

			string pName = prop.Definition.Name;
			string propVal = Utils.GetValue(prop);

			if (string.IsNullOrEmpty(propVal))
			{
				// When the property has no value, the owner's property whose display name equals
				// this definition name supplies it.
				propVal = Utils.GetValue(
					propertyOwner.Properties
						.FirstOrDefault(p =>
							p.DisplayName == pName));
			}

			if (string.IsNullOrEmpty(propVal))
			{
				propVal = "0";
			}

			try
			{
				// This parse only validates: the result is discarded and the original text is
				// kept, so "1,000.5" stays as written, while text that fails to parse becomes "0".
				_ = double.Parse(propVal,
					System.Globalization.NumberStyles.Any,
					System.Globalization.
						CultureInfo
						.InvariantCulture);
			}
			catch (FormatException)
			{
				propVal = "0";
			}

			if (!propDispName.Contains('['))
			{
				Attributes.Add(
					Constants.Name,
					propDispName);
				Attributes.Add(
					Constants.ParamName,
					pName);
				Attributes.Add(
					Constants.MinVal,
					"0");
				Attributes.Add(
					Constants.MaxVal,
					"0");
				Attributes.Add(
					Constants.Value,
					propVal);
				return;
			}

			// The text between the first '[' and the first ']' is split on ';'. For example,
			// "Len[10;50]" gives min "10" and max "50", and the name attribute keeps the brackets.
			string[] vals = propDispName.Substring(
					propDispName
						.IndexOf(
							'[') + 1,
					propDispName.IndexOf(']') -
					propDispName.IndexOf('[') - 1)
				.Split(
					';');

			// Any other count, such as "[5]" or "[1;2;3]", leaves the node with no attributes.
			if (vals.Length != 2)
			{
				return;
			}

			string minVal = vals[0];
			string maxVal = vals[1];

			Attributes.Add(
				Constants.Name,
				propDispName);
			Attributes.Add(
				Constants.ParamName,
				pName);
			Attributes.Add(
				Constants.MinVal,
				minVal);
			Attributes.Add(
				Constants.MaxVal,
				maxVal);
			Attributes.Add(
				Constants.Value,
				propVal);
		}
	}
}
