namespace Welletec.Polynom.PartLib.IntegratorWeb.Client
{
	internal partial struct ConnectionStringStruct
	{
		/// <summary> Разобрать элемент строки подключения вида "ключ=значение". </summary>
		/// <param name="item"> Элемент строки подключения. </param>
		private void ParseItem(string item)
		{
			// The key names a field in any letter case. Empty pieces, pieces without '=' and
			// unknown keys change nothing.
			int separator = item.IndexOf('=');
			if (separator < 0)
				return;
			string value = item.Substring(separator + 1).Trim();
			switch (item.Substring(0, separator).Trim().ToLowerInvariant())
			{
				case "storage": Storage = value; break;
				case "connection": Connection = value; break;
				case "sessionhash": SessionHash = value; break;
				case "address": Address = value; break;
				case "port": Port = value; break;
				case "license": License = value; break;
			}
		}
	}
}
