using System;
using System.IO;
using System.Text;
using Ixnemex.Communication.Utilities;

namespace Ixnemex.Communication.IO
{
	/// <summary>
	/// Class to log communications data.
	/// </summary>
	internal class CsvFile
	{
		private const string DefaultSeparator = ";";
		
		#region Variables

		/// <summary>
		/// Log data to the file.
		/// </summary>
		private StreamWriter _logWriter;

		/// <summary>
		/// Name of the log file.
		/// </summary>
		private readonly string _fileName;

		#endregion

		#region Properties

		/// <summary>
		/// Get/Set the separator character between the data fields.
		/// </summary>
		internal string Separator { get; set; }

		#endregion

		#region (De-)Initialization

		/// <summary>
		/// The internal constructor is used to create the logger object within the communication stream object.
		/// </summary>
		/// <param name="fileName">Name of the log file.</param>
		internal CsvFile(string fileName)
		{
			_fileName = fileName;
			Separator = DefaultSeparator;
		}

		/// <summary>
		/// Open the communication file.
		/// </summary>
		internal void Open(string[] headers, string[] headerColumns)
		{
			// Any open writer is closed first so the file can be deleted and recreated.
			Close();

			if (FileUtility.Exist(_fileName))
				FileUtility.Delete(_fileName);

			try
			{
				// Header lines are written and the file closed before the appending writer opens
				// it, so only one writer holds the file at a time.
				using (var file = File.CreateText(_fileName))
				{
					if (headers != null)
					{
						foreach (var header in headers)
							file.WriteLine(header);
					}

					// Write rather than WriteLine, because CreateLine already ends the line with
					// CRLF.
					file.Write(CreateLine(headerColumns));
				}

				_logWriter = File.AppendText(_fileName);
				// Every line reaches the file at once, so the log survives a crash at the cost of
				// a disk write per line.
				_logWriter.AutoFlush = true;
			}
			catch (Exception ex)
			{
				StringBuilder cb = new StringBuilder();
				cb.Append("The log file ");
				cb.Append(_fileName);
				cb.Append(" could not be created.");
				cb.AppendLine();
				cb.AppendLine(ex.Message);
				Error.Instance.Report(cb.ToString(), Environment.StackTrace);
				throw new CommunicationException(cb.ToString());
			}
		}

		/// <summary>
		/// Add a new line containing the communication data to the log file.
		/// </summary>
		/// <param name="dataColumns">Data to log.</param>
		internal void AppendLine(params string[] dataColumns)
		{
			// Lines are silently ignored before Open or after Close.
			if (_logWriter != null)
			{
				try
				{
					_logWriter.Write(CreateLine(dataColumns));
				}
				catch (Exception ex)
				{
					Error.Instance.Report(ex);
				}
			}
		}

		/// <summary>
		/// Close the log file.
		/// </summary>
		internal void Close()
		{
			if (_logWriter != null)
			{
				try
				{
					_logWriter.Flush();
					_logWriter.Close();
					_logWriter = null;
				}
				catch
				{ }
			}
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Joins columns with the separator and ends with CRLF; {"a","b"} gives "a;b\r\n" with the
		/// default separator. A null array throws.
		/// </summary>
		private string CreateLine(string[] columns)
		{
			StringBuilder line = new StringBuilder();
			for (var i = 0; i < columns.Length; i++)
			{
				var column = columns[i];
				line.Append(column);
				if (i < columns.Length - 1)
					line.Append(Separator);
			}
			line.Append("\r\n");
			return line.ToString();
		}

		#endregion
	}
}
