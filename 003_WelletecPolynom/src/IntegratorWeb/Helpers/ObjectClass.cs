/*
 * Flags for classifier object classes; each member is a distinct power of two, so values combine
 * bitwise.
 */
using System;
namespace Welletec.Polynom.IntegratorWeb.Helpers
{
	/// <summary>Допустимые классы для объектов классификатора.</summary>
	[Flags]
	public enum ObjectClass
	{
		Material = 1,
		Sortament = 2,
		SortamentEx = 4,
		Shape = 8,
		Processing = 16,
		Coating = 32,
		CoatingEx = 64,
		ClassificationLeaf = 128,
		MUnit = 256,
		MNature = 512,
	}
}
