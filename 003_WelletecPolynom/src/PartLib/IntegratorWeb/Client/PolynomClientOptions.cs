using System;
namespace Welletec.Polynom.PartLib.IntegratorWeb.Client
{
    /// <summary>Задает параметры клиента (IntegratorWeb, IntegratorKompas, IntegratorLBWeb)</summary>
    [Flags]
    public enum PolynomClientOptions
    {
        /// <summary>Значение по умолчанию.</summary>
        None = 0,
        /// <summary>При отображении клиента отображаются кнопки для выбора объекта или закрытия клиента БД материалов. Если <see cref = "LoginClientOptions" />.None, кнопки будут отображаться в обязательном порядке. Без выбора объекта или закрытия клиента БД материалов штатное закрытие клиента будет невозможно. Устанавливается в производном клиенте посредством основного метода при использовании параметра.
        /// </summary>
        ShowSelectAndCancelButtons = 0x00000001,
        /// <summary>Признак используется, если  LoginClientOptions.ShowSelectAndCancelButtons установлен. Включает возможность выбора группы.
        /// </summary>
        /// <example>ServerPolynomOptions.ShowSelectAndCancelButtons| ServerPolynomOptions.CanSelectGroup</example>
        CanSelectGroup = 0x00000002,
        /// <summary>При запуске клиента БД материалов отображается Splash screen.</summary>
        ShowSplashScreen = 0x00000004,
        /// <summary>Включает возможность множественного выбора.</summary>
        CanSelectMultipleItems = 0x00000008,
        /// <summary>Открывать локацию в PartLib табе.</summary>
        OpenLocationsInPartlibTab = 0x00000010,
		/// <summary>Устанавливает необходимые настройки.</summary>
		Default = ShowSelectAndCancelButtons,
    }
}
