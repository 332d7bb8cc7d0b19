/*
 * Loads a T config from a JSON file: the file is opened read-only, its whole text is read, and
 * Json.NET turns the text into T. Reading and deserialising failures surface as
 * ConfigurationException wrapping the cause. Errors opening the file, such as a missing file under
 * FileMode.Open, are thrown without that wrapping.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading.Tasks;

namespace CALMENO.Mobile.Services
{
	public class JsonConfigLoader<T> : IConfigLoader<T>
	{
		protected string fileName;

		public JsonConfigLoader(string fileName)
		{
			this.fileName = fileName;
		}

		public async Task<T> LoadConfig()
		{
			using (var fileStream = await GetFileStream())
			{
				return Load(fileStream);
			}
		}

		public T LoadConfigSync()
		{
			using (var fileStream = GetFileStreamSync())
			{
				return Load(fileStream);
			}
		}

		/// <summary>
		/// Subclasses can override this to read the config from another stream. The base version
		/// returns an already completed task.
		/// </summary>
		protected virtual async Task<Stream> GetFileStream()
		{
			try
			{
				return await Task.FromResult(File.Open(fileName, FileMode.Open, FileAccess.Read));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		protected virtual Stream GetFileStreamSync()
		{
			return File.Open(fileName, FileMode.Open, FileAccess.Read);
		}

		/// <summary>
		/// Public and static, so any stream can be parsed without a file. Disposing the
		/// StreamReader also closes the given stream.
		/// </summary>
		public static T Load(Stream fileStream)
		{
			string configString = null;
			try
			{
				using (TextReader tr = new StreamReader(fileStream))
				{
					configString = tr.ReadToEnd();
				}
			}
			catch (Exception ex)
			{
				throw new CALMENO.Utilities.ConfigurationException(ex.Message, ex);
			}

			return Deserialize(configString);
		}

		/// <summary>
		/// Deserializes a JSON config string to a T object.
		/// </summary>
		/// <param name="jsonString">Json string.</param>
		/// <returns>The deserialized object.</returns>
		public static T Deserialize(string jsonString)
		{
			try
			{
				return JsonConvert.DeserializeObject<T>(jsonString);
			}
			catch (Exception ex)
			{
				throw new CALMENO.Utilities.ConfigurationException(ex.Message, ex);
			}
		}
	}
}
