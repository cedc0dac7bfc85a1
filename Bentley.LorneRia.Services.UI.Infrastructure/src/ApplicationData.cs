using System.Windows.Media;
using System.IO;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public struct ApplicationData
	{
		public readonly string Title;
		public readonly string Version;
		public readonly string Copyright;
		public readonly string ErrorLogFolder;
		/// <summary>
		/// SplashImage and AppIconImage are not readonly, but this is a struct, so assigning them
		/// on a copy leaves the original unchanged.
		/// </summary>
		[SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
		public ImageSource SplashImage;
		public ImageSource AppIconImage;
		
		public readonly bool HasLicense;
		public readonly Themes Theme;

		public ApplicationData(string title, string version, string copyright, string errorLogFolder, ImageSource splashImage, ImageSource appIconImage, bool hasLicense, Themes theme)
		{
			Title = title;
			Version = version;
			Copyright = copyright;
			ErrorLogFolder = errorLogFolder;
			SplashImage = splashImage;
			AppIconImage = appIconImage;
			HasLicense = hasLicense;
			Theme = theme;
		}

		public bool HasSplashImage => SplashImage != null;

		public static ApplicationData Default()
		{
			// Resolves to an ErrorLog folder nested under the current user's roaming
			// application-data folder; nothing here creates that folder.
			string defaultErrorLogFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Bentley", "SXP", "ErrorLog");
			return new ApplicationData(string.Empty, string.Empty, string.Empty, defaultErrorLogFolder, null, null, false, Themes.DarkGray);
		}
	}
}
