namespace Welletec.Polynom.PartLib.IntegratorWeb.Client
{
	/// <summary>
	/// Структура для хранения информации о подключении.
	/// </summary>
	internal partial struct ConnectionStringStruct
	{
		/// <summary> Хранилище. </summary>
		public string Storage;
		/// <summary> Тип подключения. </summary>
		public string Connection;
		/// <summary> Хэш сессии. </summary>
		public string SessionHash;
		/// <summary> IP-адрес для подключения. </summary>
		public string Address;
		/// <summary> Порт для подключения. </summary>
		public string Port;
		/// <summary> Лицензия. </summary>
		public string License;

		/// <summary> Конструктор структуры. </summary>
		/// <param name="connectionStr"> Строка подключения. </param>
		public ConnectionStringStruct(string connectionStr)
		{
			// Defaults are set before Parse runs. Any key absent from the string, or an entirely
			// null or empty string, leaves these values in place.
			Storage = "";
			Connection = "POLYNOM MDM API";
			SessionHash = "";
			Address = "127.0.0.1";
			Port = "5100";
			License = "";
			Parse(connectionStr);
		}

		/// <summary> Распарсить строку подключения </summary>
		/// <param name="connectionStr">Строка подключения.</param>
		public void Parse(string connectionStr)
		{
			if (string.IsNullOrEmpty(connectionStr))
				return;
			// Every piece between semicolons goes to ParseItem, including empty pieces produced by
			// a trailing or doubled ';'.
			var items = connectionStr.Split(";");
			foreach (string item in items)
				ParseItem(item);
		}
	}
}
