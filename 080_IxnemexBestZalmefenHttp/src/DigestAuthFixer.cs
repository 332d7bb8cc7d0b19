using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Ixnemex.Best.Zalmefen.Http.MultipartFormData;

namespace Ixnemex.Best.Zalmefen.Http;

/// <summary>
/// Sends requests to the web interface of the device with HTTP digest authentication.
/// </summary>
public class DigestAuthFixer
{
    private readonly string _host;
    private readonly string _user;
    private readonly string _password;

    public DigestAuthFixer(string host, string user, string password)
    {
        _host = host;
        _user = user;
        _password = password;
    }

    private HttpWebRequest CreateRequest(string dir)
    {
        var uri = new Uri(new Uri(_host.EndsWith("/") ? _host : _host + "/"), dir);
        var request = (HttpWebRequest)WebRequest.Create(uri);
        request.Credentials = new CredentialCache { { uri, "Digest", new NetworkCredential(_user, _password) } };
        request.PreAuthenticate = true;
        return request;
    }

    private static string ReadResponse(HttpWebRequest request)
    {
        using var response = (HttpWebResponse)request.GetResponse();
        using var reader = new StreamReader(response.GetResponseStream());
        return reader.ReadToEnd();
    }

    public string GrabResponse(string dir)
    {
        var request = CreateRequest(dir);
        request.Method = "GET";
        return ReadResponse(request);
    }

    public string PostRequest(string dir, Dictionary<string, string> formFields, Stream inStream, string streamName,
        string formKey, string contentType)
    {
        var boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
        var request = CreateRequest(dir);
        request.Method = "POST";
        request.ContentType = "multipart/form-data; boundary=" + boundary;

        using (var body = new MemoryStream())
        {
            formFields.WriteMultipartFormData(body, boundary);
            inStream.WriteMultipartFormData(streamName, body, boundary, contentType, formKey);
            var end = Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");
            body.Write(end, 0, end.Length);

            request.ContentLength = body.Length;
            using (var requestStream = request.GetRequestStream())
            {
                body.Position = 0;
                body.CopyTo(requestStream);
            }
        }

        return ReadResponse(request);
    }
}
