/*
 * Builds an NHibernate session factory from the Configuration exported through MEF, repointed at a
 * SQLite file, then stores entities in one session and reads them back with HQL in a second. A
 * separate test checks entity equality and hash codes around assigning an ID.
 */
using System.ComponentModel.Composition.Hosting;
using HqlExample.Domain.Entities;
using HqlExample.NHibernate;
using HqlExample.Stubs;
using NHibernate.Cfg;
using NHibernate.Dialect;
using Xunit;

public class HqlExampleTests
{
    [Fact]
    public void StoresAndFindsWithHql()
    {
        // The overrides swap the exported settings for SQLite via SqliteDriver, and hbm2ddl.auto
        // create builds the schema when the factory is built.
        var factory = new CompositionContainer(new AssemblyCatalog(typeof(ConfigurationExporter).Assembly))
            .GetExportedValue<Configuration>()
            .SetProperty("dialect", typeof(SQLiteDialect).FullName)
            .SetProperty("connection.driver_class", typeof(SqliteDriver).AssemblyQualifiedName)
            .SetProperty("connection.connection_string", "Data Source=hql.db")
            .SetProperty("hbm2ddl.keywords", "none")
            .SetProperty("hbm2ddl.auto", "create")
            .BuildSessionFactory();
        using (var session = factory.OpenSession())
        {
            var category = new Category { Name = "Tools" };
            var saw = new Item { Name = "Saw" };
            category.AddItems(new Item { Name = "Hammer" });
            category.AddItems(saw);
            // The later Assert.Single expects this removal to leave only Hammer.
            category.RemoveItems(saw);
            session.Save(category);
            session.Save(new Person { FirstName = "Ada", Address = new Address { Street = "Main" } });
            // Flushing writes the rows before the session closes, so the second session reads them
            // from the database.
            session.Flush();
        }
        using (var session = factory.OpenSession())
        {
            var category = session.CreateQuery("select c from Category c join c.Items i where i.Name = 'Hammer'").UniqueResult<Category>();
            Assert.Single(category.Items);
            Assert.Equal("Ada", session.CreateQuery("from Person p where p.Address.Street = 'Main'").UniqueResult<Person>().FirstName);
        }
    }

    [Fact]
    public void EntitiesWithTheSameIdAreEqual()
    {
        var item = new Item();
        Assert.NotEqual(item, new Item());
        // The hash code is taken before the ID is set, and the final assertion requires it to stay
        // unchanged afterwards.
        var hashCode = item.GetHashCode();
        item.ID = 1;
        Assert.Equal(new Item { ID = 1 }, item);
        Assert.Equal(hashCode, item.GetHashCode());
    }
}
