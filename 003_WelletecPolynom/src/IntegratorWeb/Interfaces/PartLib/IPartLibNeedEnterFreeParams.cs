using Polynom.Object.DataWeb.ComInterop;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Параметры свободного ввода.</summary>
	public interface IPartLibNeedEnterFreeParams : ISimpleObject
	{
	}
}
