/*
 * Entity Framework ObjectContext for the ModelEhr_Vc model, exposing eight entity sets as typed
 * ObjectSet properties and two helpers for adding new rows. Each property creates its ObjectSet on
 * first read, stores it in a private field and returns that same instance on every later read from
 * the same context. The constructor hands the connection string and the default container name to
 * the base class, which resolves every set name used below against that container. New objects
 * join the context in the Added state and are inserted when SaveChanges runs.
 */
[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace mileRel
{
    #region Contexts

    /// <summary>
    /// The ModelEhr_Vc object context; the connection string names the csdl, ssdl and msl
    /// resources and the SQL Server connection.
    /// </summary>
    public partial class Ehr_VcEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors

        /// <summary>
        /// Initialize a new Ehr_VcEntities object.
        /// </summary>
        public Ehr_VcEntities(string connectionString) : base(connectionString, "Ehr_VcEntities")
        {
            // With lazy loading on, related entities behind navigation properties are queried on
            // first access, so the context must still be open when they are touched.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
        #region ObjectSet Properties

        /// <summary>
        /// The entity type here is Ehr_Vc, while the set name and this property are both mileRel,
        /// the same name as the namespace.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Ehr_Vc> mileRel
        {
            get
            {
                // The null check means CreateObjectSet runs once per context; later reads reuse
                // the cached set, so queries and adds made through it share one instance.
                if ((_mileRel == null))
                {
                    // The string must equal an entity set name in the Ehr_VcEntities container; if
                    // the metadata has no such set, creation fails on this first read.
                    _mileRel = base.CreateObjectSet<Ehr_Vc>("mileRel");
                }
                return _mileRel;
            }
        }
        /// <summary>
        /// Stays null until the mileRel getter first runs.
        /// </summary>
        private global::System.Data.Objects.ObjectSet<Ehr_Vc> _mileRel;

        public global::System.Data.Objects.ObjectSet<mileRelList> mileRelList
        {
            get
            {
                if ((_mileRelList == null))
                {
                    _mileRelList = base.CreateObjectSet<mileRelList>("mileRelList");
                }
                return _mileRelList;
            }
        }
        private global::System.Data.Objects.ObjectSet<mileRelList> _mileRelList;

        public global::System.Data.Objects.ObjectSet<mileRelManufacturer> mileRelManufacturer
        {
            get
            {
                if ((_mileRelManufacturer == null))
                {
                    _mileRelManufacturer = base.CreateObjectSet<mileRelManufacturer>("mileRelManufacturer");
                }
                return _mileRelManufacturer;
            }
        }
        private global::System.Data.Objects.ObjectSet<mileRelManufacturer> _mileRelManufacturer;

        public global::System.Data.Objects.ObjectSet<mileRelObservation> mileRelObservation
        {
            get
            {
                if ((_mileRelObservation == null))
                {
                    _mileRelObservation = base.CreateObjectSet<mileRelObservation>("mileRelObservation");
                }
                return _mileRelObservation;
            }
        }
        private global::System.Data.Objects.ObjectSet<mileRelObservation> _mileRelObservation;

        public global::System.Data.Objects.ObjectSet<mileRelRegistryTransactions> mileRelRegistryTransactions
        {
            get
            {
                if ((_mileRelRegistryTransactions == null))
                {
                    _mileRelRegistryTransactions = base.CreateObjectSet<mileRelRegistryTransactions>("mileRelRegistryTransactions");
                }
                return _mileRelRegistryTransactions;
            }
        }
        private global::System.Data.Objects.ObjectSet<mileRelRegistryTransactions> _mileRelRegistryTransactions;

        public global::System.Data.Objects.ObjectSet<mileRelHistoryForecastTransactions> mileRelHistoryForecastTransactions
        {
            get
            {
                if ((_mileRelHistoryForecastTransactions == null))
                {
                    _mileRelHistoryForecastTransactions = base.CreateObjectSet<mileRelHistoryForecastTransactions>("mileRelHistoryForecastTransactions");
                }
                return _mileRelHistoryForecastTransactions;
            }
        }
        private global::System.Data.Objects.ObjectSet<mileRelHistoryForecastTransactions> _mileRelHistoryForecastTransactions;

        /// <summary>
        /// The set name is plural, talriraPats, while the entity type is talriraPat, so the string
        /// follows the container's naming rather than the class name.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<talriraPat> talriraPats
        {
            get
            {
                if ((_talriraPats == null))
                {
                    _talriraPats = base.CreateObjectSet<talriraPat>("talriraPats");
                }
                return _talriraPats;
            }
        }
        private global::System.Data.Objects.ObjectSet<talriraPat> _talriraPats;

        /// <summary>
        /// Same pattern with the plural set name talriraFcls for entity type talriraFcl.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<talriraFcl> talriraFcls
        {
            get
            {
                if ((_talriraFcls == null))
                {
                    _talriraFcls = base.CreateObjectSet<talriraFcl>("talriraFcls");
                }
                return _talriraFcls;
            }
        }
        private global::System.Data.Objects.ObjectSet<talriraFcl> _talriraFcls;

        #endregion
        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the mileRelRegistryTransactions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTomileRelRegistryTransactions(mileRelRegistryTransactions mileRelRegistryTransactions)
        {
            // AddObject puts the object in the Added state under the named set, so it is inserted
            // on the next SaveChanges; adding through the mileRelRegistryTransactions property
            // does the same.
            base.AddObject("mileRelRegistryTransactions", mileRelRegistryTransactions);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the mileRelHistoryForecastTransactions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTomileRelHistoryForecastTransactions(mileRelHistoryForecastTransactions mileRelHistoryForecastTransactions)
        {
            // Same as the registry helper but targets mileRelHistoryForecastTransactions; the set
            // name string must match the container exactly.
            base.AddObject("mileRelHistoryForecastTransactions", mileRelHistoryForecastTransactions);
        }

        #endregion
    }

    #endregion
}
