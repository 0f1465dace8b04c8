using Polynom.Object.DataWeb.ComInterop;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Видовая точка.</summary>
	public interface IPartLibViewPoint : ISimpleObject
	{
	}
}
