namespace ClogServiceHost
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using log4net;
    using log4net.Appender;
    using VallaVex.Logging;
    using VallaVex.Logging.Configuration;

    /// <summary>
    /// Hosts ClogService at the address of the first argument, or of the address setting, until
    /// Enter or the end of input.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["address"];
            using (ServiceHost host = Start(address))
            {
                Console.WriteLine("ClogService listens at " + address);
                foreach (FileAppender appender in LogManager.GetRepository().GetAppenders().OfType<FileAppender>())
                {
                    Console.WriteLine("Log file: " + appender.File);
                }
                Console.WriteLine("Press Enter to stop.");
                Console.ReadLine();
            }
        }

        /// <summary>
        /// Opens ClogService on a ClogBasicHttpBinding endpoint at the address.
        /// </summary>
        public static ServiceHost Start(string address)
        {
            ServiceHost host = new ServiceHost(typeof(ClogService));
            ServiceEndpoint endpoint = host.AddServiceEndpoint(typeof(IClogService), new ClogBasicHttpBinding(), address);
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                operation.Behaviors.Remove<DataContractSerializerOperationBehavior>();
                operation.Behaviors.Add(new KnownTypesOperationBehavior(operation));
            }
            host.Open();
            Log.Info("ClogService started at " + address);
            return host;
        }

        /// <summary>
        /// Reads an operation's messages with the operation's known types: Mono's WCF server adds
        /// them only for Begin/End operations, so a parameter declared as an interface would not
        /// deserialize.
        /// </summary>
        private class KnownTypesOperationBehavior : DataContractSerializerOperationBehavior
        {
            private readonly OperationDescription operation;

            public KnownTypesOperationBehavior(OperationDescription operation)
                : base(operation)
            {
                this.operation = operation;
            }

            public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
            {
                return new DataContractSerializer(type, name, ns, operation.KnownTypes);
            }
        }
    }
}
