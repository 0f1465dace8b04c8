using System;
namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	/// <summary>Поддерживаемые источники данных.</summary>
	[Flags]
	public enum Instruments : int
	{
		/// <summary>КОМПАС-График</summary>
		Kompas = 0,
	}
}
