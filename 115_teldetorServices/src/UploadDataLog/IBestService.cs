/*
 * Declares uploading a file by path and name, with cancellation and double-valued progress,
 * returning a status code.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CC.Utilities;

namespace teldetor.Services.UploadDataLog {

	public interface IBestService {
		
		Task<UploadDataLogStatusCode> UploadFileAsync(string filePath, string fileName, CancellationToken cancellationToken, IProgress<double> progress);
	}
}
