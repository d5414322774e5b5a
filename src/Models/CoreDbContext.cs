using System;
using Microsoft.EntityFrameworkCore;
#nullable disable

namespace Carpet_API.Models
{
    /// <summary>
    /// Maps the carpet-business tables to entity types. Nearly every column gets a database default
    /// of a single space (text) or 0 (numbers). Rows written by EF Core or by any other client
    /// therefore start from the same values.
    /// </summary>
    public class CoreDbContext : DbContext
    {
        /// <summary>
        /// This constructor passes no options and OnConfiguring adds none. An instance built this
        /// way has no database provider, and EF Core throws on its first query or save.
        /// </summary>
        public CoreDbContext()
        {
        }

        /// <summary>
        /// The usual path: the host supplies provider and connection through these options. The
        /// generic parameter ties the options to this context type.
        /// </summary>
        public CoreDbContext(DbContextOptions<CoreDbContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// EF Core sets every DbSet property with a public setter when the context is constructed.
        /// The null! initializer is replaced before any caller can see it.
        /// </summary>
        public virtual DbSet<AadeCredentials> AadeCredentials { get; set; } = null!;
        /// <summary>
        /// Unless the Calendar type names its own table, EF Core takes the table name from this
        /// property name ("Ajenda"), not from the type. Renaming the property renames the mapped
        /// table.
        /// </summary>
        public virtual DbSet<Calendar> Ajenda { get; set; } = null!;
        public virtual DbSet<BackupLog> BackupLog { get; set; } = null!;
        public virtual DbSet<CleanType> CleanT { get; set; } = null!;
        public virtual DbSet<CloudStorageDetail> CloudStorageDetail { get; set; } = null!;
        public virtual DbSet<CloudStorageMaster> CloudStorageMaster { get; set; } = null!;
        public virtual DbSet<Colors> Colors { get; set; } = null!;
        public virtual DbSet<Dealers> Dealers { get; set; } = null!;
        public virtual DbSet<Vehicle> Vehicle { get; set; } = null!;
        /// <summary>
        /// The table for RepairType comes from this property name ("Episkey") unless the type sets
        /// its own. Renaming the property changes the table EF queries.
        /// </summary>
        public virtual DbSet<RepairType> Episkey { get; set; } = null!;
        public virtual DbSet<Episkeyi> Episkeyi { get; set; } = null!;
        public virtual DbSet<Errors> Errors { get; set; } = null!;
        public virtual DbSet<Finance> Finance { get; set; } = null!;
        public virtual DbSet<FollowUp> FollowUp { get; set; } = null!;
        public virtual DbSet<GenSet> GenSet { get; set; } = null!;
        public virtual DbSet<InvAnal> InvAnal { get; set; } = null!;
        public virtual DbSet<InvParams> InvParams { get; set; } = null!;
        public virtual DbSet<Invoices> Invoices { get; set; } = null!;
        public virtual DbSet<Message> Message { get; set; } = null!;
        public virtual DbSet<Num> Num { get; set; } = null!;
        public virtual DbSet<OrderPhase> OrderPhase { get; set; } = null!;
        /// <summary>
        /// The property name "Orders", not the type name Order, gives the default table name here.
        /// </summary>
        public virtual DbSet<Order> Orders { get; set; } = null!;
        /// <summary>
        /// OrdersImport sets its table explicitly with ToTable below, so renaming this property
        /// does not move it.
        /// </summary>
        public virtual DbSet<OrdersImport> OrdersTemps { get; set; } = null!;
        public virtual DbSet<ParadosiImport> ParadosiTemps { get; set; } = null!;
        /// <summary>
        /// Services_Jobs, PriceListEpi and PriceListSrv get no fluent configuration in
        /// OnModelCreating. Their mapping rests only on conventions and whatever the types declare.
        /// </summary>
        public virtual DbSet<Services_Jobs> Services_Jobs  { get; set; } = null!;
        /// <summary>
        /// Customer rows map to a table named after this property ("Pelates") unless the type says
        /// otherwise.
        /// </summary>
        public virtual DbSet<Customer> Pelates { get; set; } = null!;
        /// <summary>
        /// Region maps to the table named by this property ("Places") unless the type says
        /// otherwise.
        /// </summary>
        public virtual DbSet<Region> Places { get; set; } = null!;
        public virtual DbSet<Plates> Plates { get; set; } = null!;
        public virtual DbSet<PriceList> PriceList { get; set; } = null!;
        public virtual DbSet<PriceListEpi> PriceListEpi { get; set; } = null!;
        public virtual DbSet<PriceListSrv> PriceListSrv { get; set; } = null!;
        public virtual DbSet<RoutingNames> RoutingNames { get; set; } = null!;
        public virtual DbSet<Routings> Routings { get; set; } = null!;
        public virtual DbSet<User> User { get; set; } = null!;
        public virtual DbSet<Seires> Seires { get; set; } = null!;
        public virtual DbSet<Service> Service { get; set; } = null!;
        public virtual DbSet<SmscomSql> SmscomSql { get; set; } = null!;
        public virtual DbSet<SmslogSql> SmslogSql { get; set; } = null!;
        public virtual DbSet<Sources> Sources { get; set; } = null!;
        public virtual DbSet<Stigmata> Stigmata { get; set; } = null!;
        public virtual DbSet<SubType> SubType { get; set; } = null!;
        /// <summary>
        /// CarpetType maps to the table named by this property ("Types") unless the type says
        /// otherwise.
        /// </summary>
        public virtual DbSet<CarpetType> Types { get; set; } = null!;
        public virtual DbSet<Udpdetail> Udpdetail { get; set; } = null!;
        public virtual DbSet<Udpmaster> Udpmaster { get; set; } = null!;
        /// <summary>
        /// Inside namespace Carpet_API.Models, Version binds to the model type declared in this
        /// namespace ahead of System.Version from "using System". Moving the context to another
        /// namespace would change which type is mapped.
        /// </summary>
        public virtual DbSet<Version> Version { get; set; } = null!;
        public virtual DbSet<ApothikiTemp> ApothikiTemps { get; set; } = null!;


        /// <summary>
        /// Left empty on purpose in effect: every provider and connection setting must arrive
        /// through the options constructor.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<AadeCredentials>(entity =>
            {
                // Keyless: EF Core can read these rows but never tracks them. SaveChanges cannot
                // insert, update or delete them, so writes must go through raw SQL.
                entity.HasNoKey();

                // IsUnicode(false) maps to varchar. Characters outside the column collation's code
                // page are replaced when stored. The ' ' default fills the column only when an
                // insert leaves the property null. EF Core then reads the stored value back, so
                // the entity holds ' ' after SaveChanges.
                entity.Property(e => e.AuthKey)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.IssuerAfm)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.UserName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Calendar>(entity =>
            {
                // Queries on Calendar do not pull in Customer or Region by themselves. These
                // navigations stay null unless the query calls Include or the related entity is
                // already tracked.
                entity.Navigation(e => e.Customer).AutoInclude(false);

                entity.Navigation(e => e.Region).AutoInclude(false);

                // Numeric default: an insert that leaves this at 0 (or null, if nullable) omits
                // the column, and the database writes 0. EF Core reads the generated value back
                // after the insert.
                entity.Property(e => e.TotalCarpets).HasDefaultValueSql("(0)");

                entity.Property(e => e.RouteOrder).HasDefaultValueSql("(0)");

                entity.Property(e => e.Vehicle).HasDefaultValueSql("(0)");

                entity.Property(e => e.EstDeliverTime)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.AjNode).HasDefaultValueSql("(0)");

                entity.Property(e => e.AjParastat)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.AjPelates).HasDefaultValueSql("(0)");

                entity.Property(e => e.AjPlaces).HasDefaultValueSql("(0)");

                entity.Property(e => e.AjSeira).HasDefaultValueSql("(0)");

                entity.Property(e => e.Status).HasDefaultValueSql("(0)");

                // Fixed length maps to char(n), so SQL Server pads stored text with spaces to the
                // full width. Values read back, including the ' ' default, carry trailing spaces.
                // C# comparisons must trim, although SQL comparisons ignore trailing spaces.
                entity.Property(e => e.LastTime)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LastUser).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<BackupLog>(entity =>
            {
               

                entity.Property(e => e.ComputerName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Description)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Duration)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.FileName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Media)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.TimeEnd)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.TimeStart)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.WindowsUserName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<CleanType>(entity =>
            {
                entity.Property(e => e.Description)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                // The property is SortNumber but the column is OrderByValue. numeric(4, 0) holds
                // whole numbers from -9999 to 9999, so a value like 10000 fails on save.
                entity.Property(e => e.SortNumber)
                    .HasColumnType("numeric(4, 0)")
                    .HasColumnName("OrderByValue");
            });

            modelBuilder.Entity<CloudStorageDetail>(entity =>
            {
                entity.Property(e => e.ComputerName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LocalFolder)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.UserName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<CloudStorageMaster>(entity =>
            {
                entity.Property(e => e.AccountName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Colors>(entity =>
            {
                entity.Property(e => e.BaName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Dealers>(entity =>
            {
                entity.Property(e => e.Name)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Vehicle>(entity =>
            {
                entity.Property(e => e.Name)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<RepairType>(entity =>
            {

                entity.Property(e => e.BaCharge).HasDefaultValueSql("(0)");

                entity.Property(e => e.BaMonMetr).HasDefaultValueSql("(0)");

                entity.Property(e => e.Description)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LastTime)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LastUser).HasDefaultValueSql("(0)");

                entity.Property(e => e.SortNumber)
                    .HasColumnType("numeric(4, 0)")
                    .HasColumnName("OrderByValue");
            });

            modelBuilder.Entity<Episkeyi>(entity =>
            {

                entity.Property(e => e.EpEpiskey).HasDefaultValueSql("(0)");

                entity.Property(e => e.EpMonMet).HasDefaultValueSql("(0)");

                entity.Property(e => e.EpTemaxia).HasDefaultValueSql("(0)");

                entity.Property(e => e.EpTimMon).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrderId).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<Errors>(entity =>
            {

                entity.Property(e => e.Error)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Kgr).HasDefaultValueSql("(0)");

                entity.Property(e => e.Mikos).HasDefaultValueSql("(0)");

                entity.Property(e => e.Platos).HasDefaultValueSql("(0)");

                entity.Property(e => e.Quality)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Rafi)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.SourceCode).HasDefaultValueSql("(0)");

                entity.Property(e => e.SourceId)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Temaxia).HasDefaultValueSql("(0)");

                entity.Property(e => e.TreMetr).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<Finance>(entity =>
            {

                entity.Property(e => e.FiChre).HasDefaultValueSql("(0)");

                entity.Property(e => e.FiComm)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.FiPelCode).HasDefaultValueSql("(0)");

                entity.Property(e => e.FiPist).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<FollowUp>(entity =>
            {
                // IsClustered is a SQL Server extension, so this model relies on the SQL Server
                // provider. The setting only shapes schema that EF creates; a nonclustered key
                // leaves the clustered index free for another column.
                entity.HasKey(e => e.Fid)
                    .IsClustered(false);

                entity.Property(e => e.ContactCategCode)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Famount).HasDefaultValueSql("(0)");

                entity.Property(e => e.FcampaignId).HasDefaultValueSql("(0)");

                entity.Property(e => e.Fcomment)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.FcompanyId).HasDefaultValueSql("(0)");

                // Unlike its neighbours, this column has no IsUnicode(false) and stays nvarchar,
                // so free text keeps characters outside the code page. The same holds for the
                // other comment and message columns left without it.
                entity.Property(e => e.Fnotes).HasDefaultValueSql("(' ')");

                entity.Property(e => e.FphaseId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FproductId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FratingId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FreasonId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FresultId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FsalesOppId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FsalesmanId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FsellerId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FsourceId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FstatusId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FtimeFrom)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.FtimeUpto)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LinkId).HasDefaultValueSql("(0)");

                entity.Property(e => e.ThreadId).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<GenSet>(entity =>
            {

                // An insert with Id at 0 omits the column and the database writes 0. Where Id is
                // the key, only one row can take that path; further rows need an explicit nonzero
                // Id.
                entity.Property(e => e.Id).HasDefaultValueSql("(0)");

                entity.Property(e => e.BaseAddress)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaseCountry)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaseTown)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaseZipCode)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Copies01).HasDefaultValueSql("(0)");

                entity.Property(e => e.Copies02).HasDefaultValueSql("(0)");

                entity.Property(e => e.Copies03).HasDefaultValueSql("(0)");

                entity.Property(e => e.Copies04).HasDefaultValueSql("(0)");

                entity.Property(e => e.Copies05).HasDefaultValueSql("(0)");

                entity.Property(e => e.Copies06).HasDefaultValueSql("(0)");

                entity.Property(e => e.Copies07).HasDefaultValueSql("(0)");

                entity.Property(e => e.Copies08).HasDefaultValueSql("(0)");

                entity.Property(e => e.Copies10).HasDefaultValueSql("(0)");

                entity.Property(e => e.CopiesNo).HasDefaultValueSql("(0)");

                entity.Property(e => e.FpaMode).HasDefaultValueSql("(0)");

                entity.Property(e => e.GoogleAccessToken)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.GoogleAccount)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.GoogleRefreshToken)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LptPortA).HasDefaultValueSql("(0)");

                entity.Property(e => e.LptPortB).HasDefaultValueSql("(0)");

                // With a store default, EF Core omits the column on insert when the property holds
                // its CLR default. If this property is bool or a number, inserting false or 0
                // stores 1 instead.
                entity.Property(e => e.OrbitSqlbackupAuto)
                    .HasDefaultValueSql("((1))");

                // The same insert rule applies: leaving this at 0 on a new row yields 30, not 0. A
                // row that needs 0 must be updated after insert.
                entity.Property(e => e.OrbitSqlbackupDelPeriod)
                    .HasDefaultValueSql("((30))");

                entity.Property(e => e.OrbitSqlbackupFolderServer)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrbitSqlbackupFolderStation)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrbitSqlbackupLocally)
                    .HasDefaultValueSql("((1))");

                // The time is kept as text, not a time type. The default is the five-character
                // string '07:00', and nothing here checks the format of other values.
                entity.Property(e => e.OrbitSqlbackupTime)
                    .IsUnicode(false)
                    .HasDefaultValueSql("('07:00')");

                // A new row with this at its CLR default gets 1 from the database.
                entity.Property(e => e.QrcodeShowPosition).HasDefaultValueSql("((1))");

                // Leaving this at 0 on insert stores 30. The Without variants below store 15 the
                // same way.
                entity.Property(e => e.RoutingDeliveryTimeWith)
                    .HasDefaultValueSql("((30))");

                entity.Property(e => e.RoutingDeliveryTimeWithout)
                    .HasDefaultValueSql("((15))");

                entity.Property(e => e.RoutingReceiptTimeWith)
                    .HasDefaultValueSql("((30))");

                entity.Property(e => e.RoutingReceiptTimeWithout)
                    .HasDefaultValueSql("((15))");

                // Leaving this at 0 on insert stores 2.
                entity.Property(e => e.RoutingTollsPolicyId)
                    .HasDefaultValueSql("((2))");

                entity.Property(e => e.SmsajCom)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Smscountry).HasDefaultValueSql("(0)");

                entity.Property(e => e.Smsorigin)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.SmsuserCom).HasDefaultValueSql("(0)");

                entity.Property(e => e.TraceFile)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.TraceId).HasDefaultValueSql("(0)");

                entity.Property(e => e.AutoPickupInvTypeID)
                    .HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<InvAnal>(entity =>
            {

                entity.Property(e => e.Deltio)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Fpa).HasDefaultValueSql("(0)");

                entity.Property(e => e.InvAa).HasDefaultValueSql("(0)");

                entity.Property(e => e.InvSeira).HasDefaultValueSql("(0)");

                entity.Property(e => e.InvType).HasDefaultValueSql("(0)");

                entity.Property(e => e.Items).HasDefaultValueSql("(0)");

                entity.Property(e => e.ItemsText)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.MasterId).HasDefaultValueSql("(0)");

                entity.Property(e => e.Mmprice).HasDefaultValueSql("(0)");

                entity.Property(e => e.MmtypeId).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdCode).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdId).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdInvDesc)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdPos)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdTypDesc)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Pdeltio)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Sxolia).HasDefaultValueSql("(' ')");

                entity.Property(e => e.Total).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<InvParams>(entity =>
            {

                entity.Property(e => e.Aitiologia)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.FlagKepyo).HasDefaultValueSql("(0)");

                entity.Property(e => e.InvLogCod2).HasDefaultValueSql("(0)");

                entity.Property(e => e.InvLogCode).HasDefaultValueSql("(0)");

                entity.Property(e => e.InvType).HasDefaultValueSql("(0)");

                entity.Property(e => e.LogarFpa)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LogarPel)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LogarPol)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LogarTam)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Invoices>(entity =>
            {

                entity.Property(e => e.InvNotes1)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvNotes2)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelAddr)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelAfm)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelArea)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelDoy)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelDrSx)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelEpag)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelMap)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelTel1)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelTel2)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelTel3)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelTk)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPelTown)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvPlates)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                // '((0))' and '(0)' give the same value; only the text of the default expression
                // differs.
                entity.Property(e => e.InvProkat)
                    .HasDefaultValueSql("((0))");

                // No default here: a new invoice that leaves InvQrcodeSha null stores null, not '
                // '.
                entity.Property(e => e.InvQrcodeSha)
                    .IsUnicode(false);

                entity.Property(e => e.InvSign)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvSkDiak)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvTapost)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvTime)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.InvTproor)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.MyDataCmark)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.MyDataError)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.MyDataMark)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.MyDataUid)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                // The first letter of ΙcostLine and ΙquanLine is not the Latin I. Lambdas and
                // queries must use the name exactly as declared, or the member will not be found.
                entity.Property(e => e.ΙcostLine)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.ΙquanLine)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Message>(entity =>
            {
                // Sender is loaded only with an explicit Include or when the sender is already
                // tracked. Otherwise it is null even when SenderID is set.
                entity.Navigation(e => e.Sender).AutoInclude(false);

                entity.Property(e => e.MalarmT)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                

                entity.Property(e => e.SenderID).HasDefaultValueSql("(0)");

                entity.Property(e => e.Mattach)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.McchasMany).HasDefaultValueSql("(0)");

                entity.Property(e => e.Mccmemo).HasDefaultValueSql("(' ')");

                entity.Property(e => e.MccmemoId).HasDefaultValueSql("(' ')");

                entity.Property(e => e.IntroMessage)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.MdeleteT)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.MhasMemo).HasDefaultValueSql("(0)");

                entity.Property(e => e.MkeepSent).HasDefaultValueSql("(0)");

                entity.Property(e => e.FullMessage).HasDefaultValueSql("(' ')");

                entity.Property(e => e.ReceiverID).HasDefaultValueSql("(0)");

                entity.Property(e => e.Mread)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.MreadT)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Time)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Num>(entity =>
            {

                entity.Property(e => e.Aky).HasDefaultValueSql("(0)");

                entity.Property(e => e.Apy).HasDefaultValueSql("(0)");

                entity.Property(e => e.Comments)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.DaApy).HasDefaultValueSql("(0)");

                entity.Property(e => e.DaParad).HasDefaultValueSql("(0)");

                entity.Property(e => e.DaParal).HasDefaultValueSql("(0)");

                entity.Property(e => e.DaTp).HasDefaultValueSql("(0)");

                entity.Property(e => e.DaTpy).HasDefaultValueSql("(0)");

                entity.Property(e => e.DefaultPar).HasDefaultValueSql("(0)");

                entity.Property(e => e.EisSkopDia)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.EisToposAp)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.EisToposPr)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.ExaSkopDia)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.ExaToposAp)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.ExaToposPr)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LptIda).HasDefaultValueSql("(0)");

                entity.Property(e => e.LptIdb).HasDefaultValueSql("(0)");

                entity.Property(e => e.Notes1)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Notes2)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Pt).HasDefaultValueSql("(0)");

                entity.Property(e => e.PtEkpt).HasDefaultValueSql("(0)");

                entity.Property(e => e.SeiraId).HasDefaultValueSql("(0)");

                entity.Property(e => e.Tpy).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<OrderPhase>(entity =>
            {

                entity.Property(e => e.OrdPhaseTime)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Order>(entity =>
            {

                entity.Property(e => e.DealerId).HasDefaultValueSql("(0)");

                entity.Property(e => e.LastTime)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LastUser).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdCandK).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdCarpets).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdCdeltio)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdCharge).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdClean).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdCleanT).HasDefaultValueSql("(0)");

                entity.Property(e => e.Code).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdColor).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdCrafi)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdDdeltio)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdEpiskey).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdEsxolia).HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdInvDesc)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdInvHold).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdKeep).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdKgr).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdMikos).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdNrafi).HasDefaultValueSql("(0)");

                entity.Property(e => e.CustID).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdPhaseTime)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdPlatos).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdPos)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdPriceMm).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdStatus).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdSubType).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdSxolia).HasDefaultValueSql("(' ')");

                entity.Property(e => e.OrdTemaxia).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdTreMetr).HasDefaultValueSql("(0)");

                entity.Property(e => e.OrdType).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<OrdersImport>(entity =>
            {
                // The key is set explicitly because it maps to a column named OrdID, not Id.
                entity.HasKey(e => e.Id);

                // An explicit table name, so this mapping does not depend on the DbSet property
                // name.
                entity.ToTable("Orders_Temp");

                // The C# Id is stored in column OrdID. Raw SQL against this table must use the
                // column names, not the property names.
                entity.Property(e => e.Id).HasColumnName("OrdID");

                // numeric(4, 0) takes whole counts up to 9999; a fractional value loses its
                // decimals.
                entity.Property(e => e.TotalCarpets)
                    .HasColumnType("numeric(4, 0)");

                // datetime, not datetime2: it stores years from 1753 and about 3 ms precision.
                // DateTime.MinValue cannot be saved.
                entity.Property(e => e.CreateDate)
                    .HasColumnType("datetime")
                    .HasColumnName("OrdCDate");

                // SQL Server rejects a value longer than 20 characters with a truncation error on
                // save. EF Core does not check the length first.
                entity.Property(e => e.Deltio)
                    .HasMaxLength(20)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')")
                    .HasColumnName("OrdCDeltio");

                // numeric(6, 0) holds codes up to 999999; 1000000 overflows on save.
                entity.Property(e => e.OrderCode).HasColumnType("numeric(6, 0)");

                // The list is stored as one text column; its format is whatever the writer uses.
                entity.Property(e => e.RepairList)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')")
                    .HasColumnName("OrdEpiskIDList");

                // URLs over 300 characters are rejected on save, not cut short. The same limit
                // applies to PhotoUrl and PDFUrl.
                entity.Property(e => e.MainPhotoUrl)
                    .HasMaxLength(300)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')")
                    .HasColumnName("OrdMainPhotoURL");

                // numeric(5, 2) holds -999.99 to 999.99. For example, 123.456 keeps only 123.45 or
                // 123.46, and 1000 fails on save. Platos has the same range.
                entity.Property(e => e.Mikos)
                    .HasColumnType("numeric(5, 2)")
                    .HasDefaultValueSql("((0))");

                entity.Property(e => e.DriverNotes)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                // numeric(12, 2) holds up to 9999999999.99, with two decimal places kept.
                entity.Property(e => e.Prokatavoli)
                    .HasColumnType("numeric(12, 2)")
                    .HasDefaultValueSql("((0))");

                entity.Property(e => e.PhotoUrl)
                    .HasMaxLength(300)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')")
                    .HasColumnName("OrdPhotoURL");

                entity.Property(e => e.Platos)
                    .HasColumnType("numeric(5, 2)")
                    .HasDefaultValueSql("((0))");

                entity.Property(e => e.Notes)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PDFUrl)
                    .HasMaxLength(300)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')")
                    .HasColumnName("OrdPDFURL");
            });

            modelBuilder.Entity<ParadosiImport>(entity =>
            {
              

                // Explicit table name; the ParadosiTemps property name does not affect it.
                entity.ToTable("Paradosi_Temp");

                // Column ID; SQL Server compares identifiers case-insensitively under default
                // collations, but this name must stay exact for case-sensitive ones.
                entity.Property(e => e.Id).HasColumnName("ID");

                // datetime range and precision apply here as for OrdersImport.CreateDate.
                entity.Property(e => e.DeliveryDate)
                    .HasColumnType("datetime")
                    .HasColumnName("OrdDDate");

                // Orders are held as a single text value in OrdersIDList, so EF cannot relate them
                // to Order rows.
                entity.Property(e => e.OrdersList)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')")
                    .HasColumnName("OrdersIDList");

                entity.Property(e => e.DriverNotes)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                // CustomerID is stored in column PelatID.
                entity.Property(e => e.CustomerID).HasColumnName("PelatID");
            });

            modelBuilder.Entity<Customer>(entity =>
            {

                entity.Property(e => e.LastTime)
                    .HasDefaultValueSql("(' ')")
                    .IsUnicode(false)
                    .IsFixedLength(true);

                entity.Property(e => e.Address)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.VatNo)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PelDoy)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.RouteComments)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");


                entity.Property(e => e.Email)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PelEpag)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Fax)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PelLogar)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PelMap)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Name)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PelSxolia).HasDefaultValueSql("(' ')");

                entity.Property(e => e.Tel1)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Tel2)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Tel3)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PrefTime1_From)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PrefTime1_UpTo)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PrefTime2_From)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PrefTime2_UpTo)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.City)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PelZipCode)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Region>(entity =>
            {

                entity.Property(e => e.LastTime)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LastUser).HasDefaultValueSql("(0)");

                entity.Property(e => e.PlDromolog).HasDefaultValueSql("(0)");

                entity.Property(e => e.PlFri).HasDefaultValueSql("(0)");

                entity.Property(e => e.PlMon).HasDefaultValueSql("(0)");

                entity.Property(e => e.Name)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PlSat).HasDefaultValueSql("(0)");

                entity.Property(e => e.PlSeira).HasDefaultValueSql("(0)");

                entity.Property(e => e.PlSun).HasDefaultValueSql("(0)");

                entity.Property(e => e.PlSxolia)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.PlThe).HasDefaultValueSql("(0)");

                entity.Property(e => e.PlTue).HasDefaultValueSql("(0)");

                entity.Property(e => e.PlWed).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<Plates>(entity =>
            {
                entity.Property(e => e.BaName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<PriceList>(entity =>
            {
                entity.Property(e => e.Description)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<RoutingNames>(entity =>
            {
                entity.Property(e => e.BaName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Routings>(entity =>
            {

                entity.Property(e => e.RoutingUuid)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<User>(entity =>
            {

                entity.Property(e => e.Name)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaScode)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaSlevel).HasDefaultValueSql("(0)");

                entity.Property(e => e.CanSms).HasDefaultValueSql("(0)");

                entity.Property(e => e.IntSms).HasDefaultValueSql("(0)");

                entity.Property(e => e.Mobile)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.SpecSms).HasDefaultValueSql("(0)");

                entity.Property(e => e.SpecSmsmem).HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Seires>(entity =>
            {
                entity.Property(e => e.BaName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Service>(entity =>
            {

                entity.Property(e => e.LastTime)
                    .IsUnicode(false)
                    .IsFixedLength(true)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.LastUser).HasDefaultValueSql("(0)");

                entity.Property(e => e.SeCharge).HasDefaultValueSql("(0)");

                entity.Property(e => e.SeClean).HasDefaultValueSql("(0)");

                entity.Property(e => e.SeCleanT).HasDefaultValueSql("(0)");

                entity.Property(e => e.SeMonad).HasDefaultValueSql("(0)");

                entity.Property(e => e.SeName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.SeSave).HasDefaultValueSql("(0)");

                entity.Property(e => e.SeSubType).HasDefaultValueSql("(0)");

                entity.Property(e => e.SeSxolia).HasDefaultValueSql("(' ')");

                entity.Property(e => e.SeType).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<SmscomSql>(entity =>
            {

                entity.Property(e => e.BaEngName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaUserId).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<SmslogSql>(entity =>
            {
                // The constraint name only matters when EF generates or compares schema. It must
                // match the name on the existing table, or a migration would rename the key.
                entity.HasKey(e => e.Sid)
                    .HasName("PK_SMSLog");

                entity.Property(e => e.Scost).HasDefaultValueSql("(0)");

                entity.Property(e => e.SdelivTime)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.SflagId).HasDefaultValueSql("(0)");

                entity.Property(e => e.SlinkId).HasDefaultValueSql("(0)");

                entity.Property(e => e.SlinkRecId).HasDefaultValueSql("(0)");

                entity.Property(e => e.SlupdTime)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Smessage).HasDefaultValueSql("(' ')");

                entity.Property(e => e.SmessageId).HasDefaultValueSql("(0)");

                entity.Property(e => e.SmsgUuid)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Sorigin)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Sphone)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Srecipient)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.SsendTime)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.SstatusId).HasDefaultValueSql("(0)");

                entity.Property(e => e.SuserId).HasDefaultValueSql("(0)");


            });

            modelBuilder.Entity<Sources>(entity =>
            {
                entity.Property(e => e.BaName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Stigmata>(entity =>
            {

                entity.Property(e => e.BaAddress)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaCoordX).HasDefaultValueSql("(0)");

                entity.Property(e => e.BaCoordY).HasDefaultValueSql("(0)");

                entity.Property(e => e.BaCountry)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaTown)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.BaZipCode)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<SubType>(entity =>
            {
                entity.Property(e => e.BaName)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<CarpetType>(entity =>
            {

                entity.Property(e => e.TyMonad).HasDefaultValueSql("(0)");

                entity.Property(e => e.SortNumber)
                    .HasColumnType("numeric(4, 0)")
                    .HasColumnName("OrderByValue");

                entity.Property(e => e.Description)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<Udpdetail>(entity =>
            {

                entity.Property(e => e.Caption)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.ExprId).HasDefaultValueSql("(0)");

                entity.Property(e => e.MasterId).HasDefaultValueSql("(0)");

                entity.Property(e => e.PrintOrder).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<Udpmaster>(entity =>
            {
               

                entity.Property(e => e.FontId).HasDefaultValueSql("(0)");

                entity.Property(e => e.FontSize).HasDefaultValueSql("(0)");

                entity.Property(e => e.HasGrid).HasDefaultValueSql("(0)");

                entity.Property(e => e.PortLandId).HasDefaultValueSql("(0)");

                entity.Property(e => e.TableId).HasDefaultValueSql("(0)");

                entity.Property(e => e.Title)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.TitleFsize).HasDefaultValueSql("(0)");
            });

            modelBuilder.Entity<Version>(entity =>
            {
                // Keyless like AadeCredentials: rows are read-only through EF Core change
                // tracking.
                entity.HasNoKey();

                // BackupDir has no default, so it stays null when not set. BackupFile gets ' '.
                entity.Property(e => e.BackupDir)
                    .IsUnicode(false);

                entity.Property(e => e.BackupFile)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(' ')");

                entity.Property(e => e.Options)
                    .HasDefaultValueSql("(' ')");
            });

            modelBuilder.Entity<ApothikiTemp>(entity =>
            {
                // Leaving ID at 0 on insert makes the database write 0. Where ID is the key, each
                // further new row needs an explicit nonzero ID.
                entity.Property(e => e.ID).HasDefaultValueSql("(0)");
            });
        }
    }
}
