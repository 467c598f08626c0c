/*
 * Builds the single static SimpleInjector container that the application resolves its objects
 * from. Bootstrap creates a fresh container, lets concrete types without registrations be
 * resolved, then calls Regist. All registration must finish before the first resolve. Regist scans
 * the assembly that holds SpectrumDao. It registers collections for three plugin interfaces, then
 * maps each exported concrete class in the three domain namespaces to every interface it
 * implements.
 */
using Domain.Algorithm;
using Domain.DataAccess;
using Domain.Services;
using WelraNor.Common.Logger;
using SimpleInjector;
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace WelraNor.Common.Bootstrap
{
    public class Injector
    {
        public static Container Container;

        public static void Bootstrap()
        {
            Container = new Container();
            // The forms are resolved without registrations (SimpleInjector 5 no longer does this by default).
            Container.Options.ResolveUnregisteredConcreteTypes = true;
            Regist();
        }

        private static void Regist()
        {
            // Each consumer gets a logger closed over its own type. For example, class Foo
            // receives Logger<Foo>.
            Container.RegisterConditional(typeof(ILogger), c => typeof(Logger<>).MakeGenericType(c.Consumer.ImplementationType), Lifestyle.Singleton, c => true);
            Container.RegisterSingleton(() => LiteDatabaseHelper.GetLiteDatabase());
            Container.RegisterSingleton<DeviceColService>();
            // The Lazy defers calling GetDataPacketedService on the singleton until Value is first
            // read.
            Container.Register(() => new Lazy<DataPacketedService>(Container.GetInstance<DeviceColService>().GetDataPacketedService));

            var assembly = typeof(SpectrumDao).Assembly;
            Container.Collection.Register<IFileSaveProvider>(assembly);
            Container.Collection.Register<IDerivative>(assembly);
            Container.Collection.Register<ISmooth>(assembly);

            var typeMappings =
                from type in assembly.GetExportedTypes()
                where !type.IsAbstract && type.IsClass && (
                type.Namespace.StartsWith("Domain.DataAccess") ||
                type.Namespace.StartsWith("Domain.Services") ||
                type.Namespace.StartsWith("Domain.Algorithm"))
                from service in type.GetInterfaces()
                select new { service, type };

            foreach (var mapping in typeMappings)
            {
                // The !c.Handled check means the first class mapped to an interface wins. Later
                // classes implementing it are never used for single resolves.
                Container.RegisterConditional(mapping.service, mapping.type, Lifestyle.Transient, c => !c.Handled);
            }
        }
    }
}
