using Polynom.Object.DataWeb.ComInterop;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Параметр свободного ввода.</summary>
	public interface IPartLibNeedEnterFreeParam : ISimpleObject
	{
	}
}
