using System.ComponentModel;

namespace Welletec.Polynom.IntegratorWeb.Interfaces.PartLib
{
	[Description("Main integrator interface.")]
	public interface IIntegrator
	{
		/// <summary>
		/// Позволяет получить строку с перечнем атрибутов, значения которых следует экспортировать.
		/// </summary>
		/// <returns></returns>
		string GetExportAttrs();

		/// <summary>
		/// Возвращает строку сразу со всеми параметрами материала, через запятую. Геометрические и расчётные поля не возвращаются.
		/// </summary>
		/// <param name="locationOld">Локация элемента старого классификатора.</param>
		/// <param name="locationPolynom">Локация элемента классификатора.</param>
		/// <returns>Строка с перечнем параметров.</returns>
		string GetHsValues(string locationOld, string locationPolynom);

		/// <summary>Метод выводит диалоговое окно для выбора элемента из классификатора.</summary>
		/// <param name="locationOld">Локация элемента старого классификатора.</param>
		/// <param name="locationPolynom">Локация элемента классификатора.</param>
		/// <param name = "locationLoodsman"> Локация SpecTableRow - объекта. </param>
		/// <param name = "docType"> Тип документа. </param>
		/// <param name = "objectName"> Имя объекта в хранилище. </param>
		/// <returns>Объект IPartLibObject. При выборе некорректного значения возвращается null.</returns>
		IPartLibObject GetPartLibObject(string locationOld, string locationPolynom, string locationLoodsman,
			string docType, string objectName);  

		/// <summary>Метод выводит диалогово окно для выбора элемента из классификатора с возможностью прямого выбора.</summary>
		/// <param name="locationOld">Локация элемента старого классификатора.</param>
		/// <param name="locationPolynom">Локация элемента классификатора.</param>
		/// <param name = "locationLoodsman"> Локация SpecTableRow - объекта. </param>
		/// <param name = "docType"> Тип документа. </param>
		/// <param name = "silent"> Синхронный или асинхронный режим. </param>
		/// <param name = "createObject"> Интегратор либо сам подбирает спецификацию, либо создает новую. </param>
		/// <param name = "objectName"> Имя объекта в хранилище. </param>
		/// <returns>Объект IPartLibObject. При выборе некорректного значения возвращается null.</returns>
		IPartLibObject GetPartLibObject(string locationOld, string locationPolynom, string locationLoodsman,
			string docType, bool silent, bool createObject, string objectName);  

		/// <summary>Метод обходит дерево классификатора вверх с целью нахождения типа(родителя) объекта.</summary>
		/// <param name = "locationElement"> Локация обновляемого объекта. </param>
		/// <param name = "locationViewPoint"> Локация таблицы (папки). </param>
		/// <param name = "docType"> Тип ТС. </param>
		/// <returns>Объект IPartLibObject или null.</returns>
		IPartLibObject GetObjectByLocationElementAndViewPoint(ref string locationElement, ref string locationViewPoint, string docType);  

		/// <summary>Метод возвращает список параметров выбранного объекта IPartLibObject.</summary>
		/// <param name="hsValues">Строка сразу со всеми параметрами материала, через запятую. Геометрические и расчётные поля не возвращаются.</param>
		/// <param name="locationPolynom">Локация элемента классификатора.</param>
		/// <returns>Строка с перечнем параметров.</returns>
		string GetPartLibObject(string hsValues, string locationPolynom);

		/// <summary>Для тонкой настройки интегратора.</summary>
		/// <param name="instrumentId">Тип источника.</param>
		/// <param name="useSpecTemplate">Создавать или выбирать обозначения по стандарту.</param>
		/// <param name="useMiS">Сбрасывая флаг - можно вернуть поведение библиотек до 18-й версии интегратора.</param>
		void SetInstrumentOptions(Instruments instrumentId, bool useSpecTemplate, bool useMiS = true);

		/// <summary>
		/// Расширенный метод выбора из БД Polynom.
		/// </summary>
		/// <param name="locationOld">Локация элемента классификатора (в случае Компас) (нет связи).</param>
		/// <param name="locationPolynom">Локация элемента классификатора Политехника.
		/// Если пустая строка, будет выбираться на последнем выбранном конце дерева</param>
		/// <param name="locationLoodsman">Локация  SpecTableE - объекта (в случае Loodsman). На шаге коллекционирование(TypeSelect = 1)
		/// в случае связи обязательный параметр.</param>
		/// <param name="ownerHandle">Хэндл родительского окна.</param>
		/// <param name="docType">Тип.</param>
		IPartLibObject SelectEx(ref string locationOld, ref string locationPolynom, string locationLoodsman, long ownerHandle, string docType);

		/// <summary>Возвращает имя объекта и его тип по локации.</summary>
		/// <param name="tkrLocation">Локация:
		/// /{Kind N}polynom/{CSTable Id}csi/0csi/anyorder/{CSTableRow Id}csr/0
		/// </param>			
		string SplitTkrLocation(string tkrLocation);

		/// <summary>
		/// Выбор типа(родителя) объекта из интегратора (данная функция выбирает объект БД материалов по старой локации).
		/// </summary>
		/// <param name="location">Локация таблицы (папки).</param>
		/// <param name="docType">Тип документа.</param>
		/// <returns>Объект <see cref="IPartLibObject"/>.</returns>
		IPartLibObject GetPartLibObjectSilent(string location, string docType);	  

		/// <summary>Метод позволяет получить локацию вида на основе локации выбранного объекта и старого вида.</summary>
		/// <param name = "locationOldViewPoint">Локация старого вида.</param>
		/// <param name = "locaitonSelectedViewPoint">Локация нового вида.</param>
		IPartLibObject GetViewPointByFindAndReplace(string locationOldViewPoint, string locaitonSelectedViewPoint);

		/// <summary>Получить путь к хелп-файлу.</summary>
		string GetHelpPath();

		/// <summary> Обратная связь с пользователем. Коды статусов. </summary>  
		IntegratorStatus GetStatus();

		/// <summary> Обратная связь с пользователем. Обратная связь с пользователем. Метод, помогающий определить, находится ли объект в локации. </summary>  
		/// <param name="location"> Локация. </param>  
		/// <param name="groupName"> Наименование элемента, для которого будет выполнятся проверка. </param> 
		bool IsEntryLocationInGroup(string location, string groupName);

		/// <summary>
		/// Для установки корректного контекста синхронизации.
		/// </summary>
		void CreateCorrectSynchronizationContext();

		/// <summary>Метод обходит дерево классификатора вверх с целью нахождения типа(родителя) объекта.</summary>
		/// <param name = "elementLocation"> Локация обновляемого объекта. </param>
		/// <param name = "viewLocation"> Локация таблицы (папки). </param>
		/// <param name = "docType"> Тип ТС. </param>
		/// <returns>Объект IPartLibObject или null.</returns>
		IPartLibObject SearchObjectClass(ref string elementLocation, ref string viewLocation, string docType);

		/// <summary> Для работы срарого коллекционирования </summary>
		/// <param name="docType"> Тип документация </param>
		/// <param name="locationPolynom"> Локация спецификации </param>
		/// <param name="OwnerHandle"> Хендл окна </param>
		/// <param name="Panel"> Хендл панели интегратора </param>
		void ResetCollection(string docType, ref string locationPolynom, nint OwnerHandle, nint Panel);

		/// <summary> Для работы срарого коллекционирования </summary>
		/// <param name="docType"> Тип документация </param>
		/// <param name="locationPolynom"> Локация спецификации </param>
		/// <returns> Следующий объект из PartlibCollection </returns>
		IPartLibObject NextCollection(string docType, ref string locationPolynom);

		/// <summary> Для работы срарого коллекционирования </summary>
		/// <param name="docType"> Тип документация </param>
		/// <param name="locationPolynom"> Локация спецификации </param>
		void CancelCollect(string docType, ref string locationPolynom);
	}
}
