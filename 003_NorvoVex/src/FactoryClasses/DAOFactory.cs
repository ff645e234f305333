using NorvoVex.DaoClasses;

namespace NorvoVex.FactoryClasses
{
    /// <summary>DAO Factory, creates any NorvoVex DAO</summary>
    public class DAOFactory
    {
        /// <summary> private ctor, no instances allowed</summary>
        private DAOFactory()
        {
        }

        /// <summary>Creates and returns a new AssetDAO object</summary>
        /// <returns>a new AssetDAO object</returns>
        public static AssetDAO CreateAssetDAO()
        {
               // Each call returns a new, separate instance; the factory neither caches nor shares
               // DAO objects.
               return new AssetDAO();
        }

        /// <summary>Creates and returns a new AssetHistoryDAO object</summary>
        /// <returns>a new AssetHistoryDAO object</returns>
        public static AssetHistoryDAO CreateAssetHistoryDAO()
        {
        // A new AssetHistoryDAO per call, so callers hold no shared state between calls.
        return new AssetHistoryDAO();
        }

        /// <summary>Creates and returns a new ExceptionsDAO object</summary>
        /// <returns>a new ExceptionsDAO object</returns>
        public static ExceptionsDAO CreateExceptionsDAO()
        {
        // A new ExceptionsDAO per call; no instance is reused across callers.
        return new ExceptionsDAO();
        }

        /// <summary>Creates and returns a new LookupAssetStatusDAO object</summary>
        /// <returns>a new LookupAssetStatusDAO object</returns>
        public static LookupAssetStatusDAO CreateLookupAssetStatusDAO()
        {
        // A new LookupAssetStatusDAO per call; no instance is reused across callers.
        return new LookupAssetStatusDAO();
        }

        /// <summary>Creates and returns a new LookupAssetTypeDAO object</summary>
        /// <returns>a new LookupAssetTypeDAO object</returns>
        public static LookupAssetTypeDAO CreateLookupAssetTypeDAO()
        {
        // A new LookupAssetTypeDAO per call; no instance is reused across callers.
        return new LookupAssetTypeDAO();
        }

        /// <summary>Creates and returns a new LookupGroupTypeDAO object</summary>
        /// <returns>a new LookupGroupTypeDAO object</returns>
        public static LookupGroupTypeDAO CreateLookupGroupTypeDAO()
        {
        // A new LookupGroupTypeDAO per call; no instance is reused across callers.
        return new LookupGroupTypeDAO();
        }

        /// <summary>Creates and returns a new LookupLocationDAO object</summary>
        /// <returns>a new LookupLocationDAO object</returns>
        public static LookupLocationDAO CreateLookupLocationDAO()
        {
        // A new LookupLocationDAO per call; no instance is reused across callers.
        return new LookupLocationDAO();
        }

        /// <summary>Creates and returns a new LookupTicketStatusDAO object</summary>
        /// <returns>a new LookupTicketStatusDAO object</returns>
        public static LookupTicketStatusDAO CreateLookupTicketStatusDAO()
        {
        // A new LookupTicketStatusDAO per call; no instance is reused across callers.
        return new LookupTicketStatusDAO();
        }

        /// <summary>Creates and returns a new LookupTicketTypeDAO object</summary>
        /// <returns>a new LookupTicketTypeDAO object</returns>
        public static LookupTicketTypeDAO CreateLookupTicketTypeDAO()
        {
        // A new LookupTicketTypeDAO per call; no instance is reused across callers.
        return new LookupTicketTypeDAO();
        }

        /// <summary>Creates and returns a new PersonDAO object</summary>
        /// <returns>a new PersonDAO object</returns>
        public static PersonDAO CreatePersonDAO()
        {
        // A new PersonDAO per call; no instance is reused across callers.
        return new PersonDAO();
        }

        /// <summary>Creates and returns a new ReportCategoryDAO object</summary>
        /// <returns>a new ReportCategoryDAO object</returns>
        public static ReportCategoryDAO CreateReportCategoryDAO()
        {
        // A new ReportCategoryDAO per call; no instance is reused across callers.
        return new ReportCategoryDAO();
        }

        /// <summary>Creates and returns a new ReportParametersDAO object</summary>
        /// <returns>a new ReportParametersDAO object</returns>
        public static ReportParametersDAO CreateReportParametersDAO()
        {
        // A new ReportParametersDAO per call; no instance is reused across callers.
        return new ReportParametersDAO();
        }

        /// <summary>Creates and returns a new ReportsDAO object</summary>
        /// <returns>a new ReportsDAO object</returns>
        public static ReportsDAO CreateReportsDAO()
        {
        // A new ReportsDAO per call; no instance is reused across callers.
        return new ReportsDAO();
        }

        /// <summary>Creates and returns a new ReportSubsDAO object</summary>
        /// <returns>a new ReportSubsDAO object</returns>
        public static ReportSubsDAO CreateReportSubsDAO()
        {
        // A new ReportSubsDAO per call; no instance is reused across callers.
        return new ReportSubsDAO();
        }

        /// <summary>Creates and returns a new SettingsDAO object</summary>
        /// <returns>a new SettingsDAO object</returns>
        public static SettingsDAO CreateSettingsDAO()
        {
        // A new SettingsDAO per call; no instance is reused across callers.
        return new SettingsDAO();
        }

        /// <summary>Creates and returns a new TicketDAO object</summary>
        /// <returns>a new TicketDAO object</returns>
        public static TicketDAO CreateTicketDAO()
        {
        // A new TicketDAO per call; no instance is reused across callers.
        return new TicketDAO();
        }

        /// <summary>Creates and returns a new TypedListDAO object</summary>
        /// <returns>a new TypedListDAO object</returns>
        public static TypedListDAO CreateTypedListDAO()
        {
        // A new TypedListDAO per call; no instance is reused across callers.
        return new TypedListDAO();
        }
    }
}
