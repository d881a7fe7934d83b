/*
 * Builds the LINQ to SQL context for the library. The parameterless constructor reads the
 * LinqDatabaseConnectionString entry, CreateConnection turns it into a provider connection, and
 * the shared attribute mapping ties entity classes to tables. XFunctionItem exposes that table for
 * queries.
 */
namespace LORBEREL.ExtJs.LinqDatabase {
    using System.Configuration;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public partial class LinqDatabaseDataContext : System.Data.Linq.DataContext
    {
        
        /// <summary>
        /// One static instance is passed to every context, so the mapping attributes are read once
        /// and then reused.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
        
        /// <summary>
        /// The connection is the host program's connectionStrings entry LinqDatabaseConnectionString,
        /// made by the factory that its providerName names.
        /// </summary>
        public LinqDatabaseDataContext() : 
                base(CreateConnection(ConfigurationManager.ConnectionStrings["LinqDatabaseConnectionString"]), mappingSource)
        {
        }
        
        public System.Data.Linq.Table<XFunctionItem> XFunctionItem
        {
            get
            {
                return this.GetTable<XFunctionItem>();
            }
        }
        
        private static DbConnection CreateConnection(ConnectionStringSettings entry)
        {
            // The connection is returned unopened, because setting its string does not connect.
            DbConnection connection = DbProviderFactories.GetFactory(entry.ProviderName).CreateConnection();
            connection.ConnectionString = entry.ConnectionString;
            return connection;
        }
    }
}
