using Bralerio.Shared.DataAccess;


using Bralerio.AppServices.DataAccess.IDAL.VMGold.MF;
using Bralerio.AppServices.DataAccess.SQLServerDAL.VMGold.MF;

namespace Bralerio.AppServices.DataAccess.DALFactory.VMGold.MF
{
    /// <summary>
    /// Hands out data-access objects that all share the one DataLib given at construction; no
    /// database type is checked, so every getter always builds the SQL Server implementation.
    /// </summary>
    public class CommonLibDALFactory
    {

        /// <summary>
        /// Serves as Data Library for further operations 
        /// </summary>
        private DataLib dataLibrary = null;

        /// <summary>
        /// Initialise the DALFactory with the provided Generic Datalibrary instance
        /// </summary>
        /// <param name="datalib"></param>
        public CommonLibDALFactory(DataLib datalib)
        {
            dataLibrary = datalib;
        }

        /// <summary>
        /// Returns the category specific DAL interface 
        /// </summary>
        /// <returns></returns>
        public ICommonLibDAL GetCommonLibDAL()
        {

            // The catch only rethrows, so a failure in the constructor reaches the caller
            // unchanged and null is never returned.
            ICommonLibDAL commonLibDAL = null;
            try
            {
                commonLibDAL = new CommonLib(dataLibrary);
            }
            catch
            {
                throw;
            }
               
            return commonLibDAL;
        }

        /// <summary>
        /// Same pattern as the other getters: a new WidgetDAL over the shared DataLib on every
        /// call.
        /// </summary>
        public IWidgetDAL GetWidgetDAL()
        {

            IWidgetDAL widgetDAL = null;
            try
            {
                widgetDAL = new WidgetDAL(dataLibrary);
            }
            catch
            {
                throw;
            }

            return widgetDAL;
        }

        /// <summary>
        /// Returns the category specific DAL interface 
        /// </summary>
        /// <returns></returns>
        public IAddonLicenseTypeDAL GetAddonLicenseDAL()
        {

            IAddonLicenseTypeDAL addonlicenseDAL = null;
            try
            {
                addonlicenseDAL = new AddonLicenseTypeDAL(dataLibrary);
            }
            catch
            {
                throw;
            }

            return addonlicenseDAL;
        }
    }
}
