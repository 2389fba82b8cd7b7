// Imports the Configuration that ConfigurationExporter exports through MEF and prints the SQL Server schema it makes.
#:project ../src/HqlExample.NHibernate/HqlExample.NHibernate.csproj
using System.ComponentModel.Composition.Hosting;
using HqlExample.NHibernate;
using NHibernate.Cfg;
using NHibernate.Tool.hbm2ddl;

// The container builds the Configuration from the exporter's assembly, so no mappings are set
// here.
var configuration = new CompositionContainer(new AssemblyCatalog(typeof(ConfigurationExporter).Assembly)).GetExportedValue<Configuration>();
// False means the create script is only printed and never run.
new SchemaExport(configuration).Create(Console.WriteLine, false);
