using System;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.Threading;

namespace TimeCheckMobileWcfService
{
    /// <summary>
    /// Self-hosted start of TCWcfServices at http://{ServiceHost}:{ServicePort}/TCWcfServices.svc
    /// (the port may also be given as the first argument)
    /// </summary>
    public class TCWcfServicesHost : WebServiceHost
    {
        public TCWcfServicesHost(Uri baseAddress) : base(typeof(TCWcfServices), baseAddress)
        {
        }

        public static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["ServicePort"];
            Uri baseAddress = new Uri("http://" + ConfigurationManager.AppSettings["ServiceHost"] + ":" + port + "/TCWcfServices.svc");
            TCWcfServicesHost host = new TCWcfServicesHost(baseAddress);
            host.Open();
            Console.WriteLine("TCWcfServices listening on " + baseAddress);
            Thread.Sleep(Timeout.Infinite);
        }

        protected override void OnOpening()
        {
            base.OnOpening();
            foreach (ServiceEndpoint endpoint in Description.Endpoints)
            {
                endpoint.Behaviors.Remove<WebHttpBehavior>();
                endpoint.Behaviors.Add(new Base64WebHttpBehavior());
            }
            Description.Behaviors.Add(new ErrorAnswerBehavior());
        }

        /// <summary>
        /// byte[] query values come as Base64, as .NET's QueryStringConverter takes them
        /// </summary>
        class Base64WebHttpBehavior : WebHttpBehavior
        {
            protected override QueryStringConverter GetQueryStringConverter(OperationDescription operationDescription)
            {
                return new Base64QueryStringConverter();
            }

            public override void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
                base.ApplyDispatchBehavior(endpoint, endpointDispatcher);
                endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new RemoteEndpointInspector());
            }
        }

        /// <summary>
        /// Mono gives a GET request no RemoteEndpointMessageProperty (.NET does): it is added from
        /// Mono's request context (Context.Request.ClientIPAddress / ClientPort)
        /// </summary>
        class RemoteEndpointInspector : IDispatchMessageInspector
        {
            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                if (!request.Properties.ContainsKey(RemoteEndpointMessageProperty.Name) && OperationContext.Current != null)
                {
                    object context = Value(OperationContext.Current.RequestContext, "Context");
                    object httpRequest = Value(context, "Request");
                    if (httpRequest != null)
                        request.Properties.Add(RemoteEndpointMessageProperty.Name, new RemoteEndpointMessageProperty(
                            (string)Value(httpRequest, "ClientIPAddress"), (int)Value(httpRequest, "ClientPort")));
                }
                return null;
            }

            static object Value(object owner, string property)
            {
                PropertyInfo info = owner == null ? null : owner.GetType().GetProperty(property);
                return info == null ? null : info.GetValue(owner, null);
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
            }
        }

        class Base64QueryStringConverter : QueryStringConverter
        {
            public override bool CanConvert(Type type)
            {
                return type == typeof(byte[]) || base.CanConvert(type);
            }

            // A value that fails to convert is handed on as Mono hands on a fault of the operation,
            // so that the error handler answers it. Mono's UriTemplate keeps a query value only up to
            // its first "=", so a Base64 value comes without its "=" padding: it is padded again.
            public override object ConvertStringToValue(string parameter, Type parameterType)
            {
                try
                {
                    if (parameterType == typeof(byte[]))
                        return parameter == null ? null : Convert.FromBase64String(parameter.PadRight(parameter.Length + (4 - parameter.Length % 4) % 4, '='));
                    return base.ConvertStringToValue(parameter, parameterType);
                }
                catch (Exception ex)
                {
                    throw new TargetInvocationException(ex);
                }
            }
        }

        /// <summary>
        /// An error (a query value that does not convert, or a fault of the operation) is answered
        /// with an error status and its message, and the service keeps running
        /// </summary>
        class ErrorAnswerBehavior : IServiceBehavior, IErrorHandler
        {
            public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
                foreach (ChannelDispatcher dispatcher in serviceHostBase.ChannelDispatchers)
                    dispatcher.ErrorHandlers.Add(this);
            }

            public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
            {
            }

            public bool HandleError(Exception error)
            {
                return true;
            }

            public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
            {
                bool badRequest = error is FormatException || error is OverflowException || error is NotSupportedException;
                fault = Message.CreateMessage(version, "", error.Message, new DataContractJsonSerializer(typeof(string)));
                fault.Properties.Add(WebBodyFormatMessageProperty.Name, new WebBodyFormatMessageProperty(WebContentFormat.Json));
                HttpResponseMessageProperty response = new HttpResponseMessageProperty();
                response.StatusCode = badRequest ? HttpStatusCode.BadRequest : HttpStatusCode.InternalServerError;
                response.Headers[HttpResponseHeader.ContentType] = "application/json; charset=utf-8";
                fault.Properties.Add(HttpResponseMessageProperty.Name, response);
            }
        }
    }
}
