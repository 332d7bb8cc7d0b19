using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Ixnemex.Common.Logging;
using Microsoft.Extensions.Logging;
using System.Windows.Media.Imaging;
using Ixnemex.Best.Common.Extension;
using Ixnemex.Best.Common.Product;
using Ixnemex.Core.Models;
using Ixnemex.LFC100;

namespace Extensions
{
	static class ProductChoices
	{
		private static readonly ILogger _logger = ApplicationLogging.CreateLogger("Demo");

		static ProductChoices()
		{
			BitmapImage productImage = null;
			try
			{
				productImage = new BitmapImage(new Uri("pack://application:,,,/LFC100;component/Resources/logo.png"));
			}
			catch (UriFormatException)
			{
				// Silently eat exception. If path for logotype is not correct, the product will continue to launch
			}
			catch (IOException)
			{
				// Silently eat exception. If the logotype resource is missing, the product will continue to launch
			}

			foreach (var culture in new[] { "da", "de", "en", "nl" })
			{
				_logger.LogDebug(Ixnemex.Best.LFC100.Properties.Resources.ResourceManager.GetString("KeyProductLFC100", new CultureInfo(culture)) ?? $"product manager: missing {culture} translation for KeyProductLFC100");
			}

			var name = new SetupItemDescription(
				"Name",
				() => Ixnemex.Best.LFC100.Properties.Resources.ChoiceProductCSV,
				() => Ixnemex.Best.Common.Properties.Resources.ChoiceTypeProduct,
				null,
				() => Ixnemex.Best.LFC100.Properties.Resources.ChoiceProductCSVDescription,
				productImage, false);
			

			Choices = new[] {
				Ixnemex.Core.Models.Choice.Create(name, "Name", 1, ProductGuids.CSV, false)
			};
		}

		public static IEnumerable<Choice<SetupItemDescription, Guid>> Choices { get; }
	}
}
