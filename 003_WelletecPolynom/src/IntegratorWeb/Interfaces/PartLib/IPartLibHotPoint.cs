using Polynom.Object.DataWeb.ComInterop;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Точка привязки.</summary>
	public interface IPartLibHotPoint : ISimpleObject
	{
	}
}
