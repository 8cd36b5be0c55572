// Stand-in for the maker's framework Evletro.Common (Com.Evletro.Common.Http, .Extensions): requests sent
// for real with HttpClient through a handler that is a setting.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Com.Evletro.Common.Efa.Http.Trip;

namespace Com.Evletro.Common.Http
{
    public enum MentzHttpStatus { OK, NO_CONNECTION, HTTP_4xx, HTTP_5xx, PARSE_EXCEPTION }

    public enum MentzCode { NO_CONNECTION, HTTP_4xx, INVALID_PARAMETERS, HTTP_5xx, SERVER_RESPONSE_WITH_ERROR_MESSAGE, INVALID_DATE, PARSE_EXCEPTION }

    public interface IHttpListener
    {
        void OnResponseReceived(HttpRequest request);
        void OnAborted(HttpRequest request);
    }

    public abstract class HttpRequest
    {
        static HttpClient _client;
        static HttpMessageHandler _clientHandler;
        CancellationTokenSource _cancellation;
        string _response;

        // how requests leave the app: the network by default; a host may point it elsewhere
        public static HttpMessageHandler Handler { get; set; } = new SocketsHttpHandler();

        public IHttpListener HttpListener { get; set; }
        public Dictionary<string, List<string>> AdditionalParameters { get; } = new Dictionary<string, List<string>>();
        public EfaConfig EfaConfig { get; set; }
        public Dictionary<string, string> AdditionalHeaderFields { get; set; }
        public bool IsNoCache { get; set; }
        public MentzHttpStatus MentzHttpStatusCode { get; set; }

        // from Request() until the answer has been handled or the request aborted
        public bool IsActive { get; private set; }

        protected abstract string GenerateUrl();

        protected virtual HttpRequestMessage CreateMessage() => new HttpRequestMessage(HttpMethod.Get, GenerateUrl());

        protected string GetResponseAsString() => _response;

        protected virtual void HandleResponse() { }

        protected virtual void HandleError()
        {
            HttpListener?.OnAborted(this);
        }

        public void Abort()
        {
            IsActive = false;
            _cancellation?.Cancel();
        }

        public void Request()
        {
            var message = CreateMessage();
            foreach (var field in AdditionalHeaderFields ?? new Dictionary<string, string>())
            {
                message.Headers.TryAddWithoutValidation(field.Key, field.Value);
            }
            if (IsNoCache)
            {
                message.Headers.CacheControl = new CacheControlHeaderValue { NoCache = true };
            }
            var cancellation = _cancellation = new CancellationTokenSource();
            _response = null;
            IsActive = true;
            Task.Run(() => Send(message, cancellation));
        }

        async Task Send(HttpRequestMessage message, CancellationTokenSource cancellation)
        {
            bool success = false;
            try
            {
                using (var response = await Client.SendAsync(message, cancellation.Token))
                {
                    _response = await response.Content.ReadAsStringAsync(cancellation.Token);
                    success = response.IsSuccessStatusCode;
                    MentzHttpStatusCode = success ? MentzHttpStatus.OK : (int)response.StatusCode >= 500 ? MentzHttpStatus.HTTP_5xx : MentzHttpStatus.HTTP_4xx;
                }
            }
            catch (Exception)
            {
                MentzHttpStatusCode = MentzHttpStatus.NO_CONNECTION;
            }
            try
            {
                if (cancellation.IsCancellationRequested)
                {
                    return;
                }
                if (success)
                {
                    HandleResponse();
                }
                else
                {
                    HandleError();
                }
            }
            finally
            {
                if (_cancellation == cancellation)
                {
                    IsActive = false;
                }
            }
        }

        static HttpClient Client
        {
            get
            {
                var handler = Handler;
                if (_client == null || _clientHandler != handler)
                {
                    _client = new HttpClient(handler, false);
                    _clientHandler = handler;
                }
                return _client;
            }
        }
    }

    public abstract class HttpPostRequest : HttpRequest
    {
        protected abstract HttpContent GeneratePostData();

        protected override HttpRequestMessage CreateMessage() => new HttpRequestMessage(HttpMethod.Post, GenerateUrl()) { Content = GeneratePostData() };
    }
}

namespace Com.Evletro.Common.Extensions
{
    public static class XmlExtensions
    {
        public static string AsString(this XmlNode node, XmlWriterSettings settings)
        {
            using (var text = new StringWriter())
            {
                using (var writer = XmlWriter.Create(text, settings))
                {
                    node.WriteTo(writer);
                }
                return text.ToString();
            }
        }
    }
}
