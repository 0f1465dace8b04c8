using Polynom.Object.DataWeb.Models;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.Materials
{
	/// <summary>Интерфейс замещающего материала.</summary>
	public interface ISubstitutes
	{
		/// <summary> Текст перед замещающими материалами. </summary>
		string TextBefore { get; set; }

		/// <summary> Базовые замещаюшие материалы. </summary>
		SimpleObjectCollection BaseSubstitutes { get; }

		/// <summary> Пользовательские замещающие материалы. </summary>
		SimpleObjectCollection UserSubstitutes { get; }

		/// <summary> Опции. </summary>
		int Options { get; set; }
	}
}
