/*
 * Supplies an NHibernate Configuration to MEF importers, set for the SQL Server 2005 dialect, with
 * mappings read from this assembly.
 */
using System.ComponentModel.Composition;
using System.Reflection;
using NHibernate.Cfg;
using NHibernate.Dialect;

namespace HqlExample.NHibernate {
    public class ConfigurationExporter {
        [Export(typeof (Configuration))]
        public static Configuration Configuration {
            // Each read builds a new Configuration, so separate imports get separate instances.
            get {
                Configuration configuration = new Configuration();
                Assembly assembly = typeof (ConfigurationExporter).Assembly;
                configuration.Properties["dialect"] = typeof (MsSql2005Dialect).FullName;
                // Adds the mapping resources embedded in the assembly that holds this class.
                configuration.AddAssembly(assembly);

                return configuration;
            }
        }
    }
}
