// Stand-in for the application server, which is not part of this project. It hosts, over
// BasicHttpBinding on 127.0.0.1, the operations that the program calls, at
// http://127.0.0.1:<Port>/G8FAS/<Name>, answering from the DataSet of its data file.
// Start: mono AppServer.exe (Port, DataFile and FilesFolder come from AppServer.exe.config).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace Stubs.AppServer
{
    public static class Program
    {
        static readonly Dictionary<string, Type[]> Services = new Dictionary<string, Type[]>
        {
            { "ServerService", new[] { typeof(ServerService), typeof(IServerService) } },
            { "ListOfValuesService", new[] { typeof(ListOfValuesService), typeof(IListOfValuesService) } },
            { "ValidationService", new[] { typeof(ValidationService), typeof(IValidationService) } },
            { "ReportingService", new[] { typeof(ReportingService), typeof(IReportingService) } },
            { "FileTransferService", new[] { typeof(FileTransferService), typeof(IFileTransferService) } },
            { "CollaborationService", new[] { typeof(CollaborationService), typeof(ICollaborationService) } },
            { "AdminService", new[] { typeof(AdminService), typeof(IAdminService) } },
            { "GLService", new[] { typeof(GLService), typeof(IGLService) } },
            { "ARService", new[] { typeof(ARService), typeof(IARService) } },
            { "APService", new[] { typeof(APService), typeof(IAPService) } },
            { "ASService", new[] { typeof(ASService), typeof(IASService) } },
        };

        public static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            List<ServiceHost> hosts = Start(ConfigurationManager.AppSettings["Port"],
                Path.Combine(folder, ConfigurationManager.AppSettings["DataFile"]), Path.Combine(folder, ConfigurationManager.AppSettings["FilesFolder"]));
            Console.WriteLine("Stand-in application server listening at http://127.0.0.1:" + ConfigurationManager.AppSettings["Port"] + "/G8FAS/ (Enter stops it)");
            if (Console.ReadLine() == null)
            {
                // no console to read from: run until the process is ended
                Thread.Sleep(Timeout.Infinite);
            }
            Stop(hosts);
        }

        public static List<ServiceHost> Start(string port, string dataFile, string filesFolder)
        {
            Data.Load(dataFile, filesFolder);
            BasicHttpBinding binding = new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact, MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, MaxBufferPoolSize = int.MaxValue };
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            List<ServiceHost> hosts = new List<ServiceHost>();
            foreach (var service in Services)
            {
                ServiceHost host = new ServiceHost(service.Value[0]);
                ServiceEndpoint endpoint = host.AddServiceEndpoint(service.Value[1], binding, "http://127.0.0.1:" + port + "/G8FAS/" + service.Key);
                foreach (OperationDescription operation in endpoint.Contract.Operations)
                {
                    operation.Behaviors.Add(new OneAtATime());
                }
                host.Open();
                hosts.Add(host);
            }
            return hosts;
        }

        public static void Stop(List<ServiceHost> hosts)
        {
            hosts.ForEach(h => h.Close());
        }

        // All operations share one DataSet, so they run one at a time.
        class OneAtATime : IOperationBehavior, IOperationInvoker
        {
            IOperationInvoker invoker;

            public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
            {
                invoker = dispatchOperation.Invoker;
                dispatchOperation.Invoker = this;
            }

            public object Invoke(object instance, object[] inputs, out object[] outputs)
            {
                lock (Data.Sync)
                {
                    return invoker.Invoke(instance, inputs, out outputs);
                }
            }

            public object[] AllocateInputs() { return invoker.AllocateInputs(); }
            public bool IsSynchronous { get { return true; } }
            public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state) { throw new NotSupportedException(); }
            public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result) { throw new NotSupportedException(); }
            public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters) { }
            public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation) { }
            public void Validate(OperationDescription operationDescription) { }
        }
    }
}
