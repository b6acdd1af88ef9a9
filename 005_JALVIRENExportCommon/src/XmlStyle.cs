using System;

namespace JALVIREN.Export.Common
{
	/// <summary>
	/// Описывает XSLT преобразование для трансформации исходного XML.
	/// </summary>
	public class XmlStyle
	{
		/// <summary>
		/// Имя преобразования.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Файл с XSLT преобразованием.
		/// </summary>
		public Uri File { get; set; }

		/// <summary>
		/// Создает экземпляр класса <see cref="XmlStyle"/>.
		/// </summary>
		public XmlStyle()
		{
		}

		/// <summary>
		/// Создает экземпляр класса <see cref="XmlStyle"/>.
		/// </summary>
		public XmlStyle(string name)
		{
			// File stays null with this constructor and must be assigned separately.
			Name = name;
		}

		/// <summary>
		/// Создает экземпляр класса <see cref="XmlStyle"/>.
		/// </summary>
		public XmlStyle(string name, Uri file)
		{
			// Both values are stored as given, with no check for null or empty.
			Name = name;
			File = file;
		}
	}
}
