/*
 * Builds the MI data access objects, all sharing the one DataLib passed to the constructor. Each
 * getter reads that DataLib's Database value and constructs the SQL Server class only for
 * DatabaseType.SQLServer. For Generic, or any value without a case, the local stays null and null
 * is returned, so callers must check the result. Any exception raised while the type is chosen or
 * the object is built is rethrown as the application's Exception, with the original as inner
 * exception and its message appended.
 */
using System;
using Bralerio.AppServices.DataAccess.IDAL.VMGold.MF;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.DataAccess.SQLServerDAL.VMGold.MF;

namespace Bralerio.AppServices.DataAccess.DALFactory.VMGold.MF
{
    public class CommonLibDALFactoryMI
    {
        /// <summary>
        /// Serves as Data Library for further operations 
        /// </summary>
        private DataLib dataLibrary = null;

        /// <summary>
        /// Initialise the DALFactory with the provided Generic Datalibrary instance
        /// </summary>
        /// <param name="datalib"></param>
        public CommonLibDALFactoryMI(DataLib datalib)
        {
            // The argument is stored unchecked. A null datalib only shows up when a getter reads
            // Database, and that getter's catch wraps the resulting NullReferenceException.
            dataLibrary = datalib;
        }

        /// <summary>
        /// Returns the category specific DAL interface 
        /// </summary>
        /// <returns></returns>
        public ICommonLibDALMI GetCommonLibDAL()
        {
            // Starts as null so that the Generic case and unmatched database types fall through to
            // a null return.
            ICommonLibDALMI commonLibDAL = null;
            try
            {
                
                        // Runs before the database type is read, so anything it throws is wrapped
                        // by the catch below before any DAL object is built. It is the only getter
                        // that calls GetConnection.
                        dataLibrary.GetConnection();
                        
                        // Only SQLServer produces an object here. For example, a DataLib whose
                        // Database is Generic makes this method return null without throwing.
                        switch (dataLibrary.Database)
                        {
                            case DatabaseType.SQLServer:
                                commonLibDAL = new CommonLibMI(dataLibrary);
                                break;

                            case DatabaseType.Generic:
                                // Leaves commonLibDAL null, so the caller receives null instead of
                                // an exception.
                                break;
                        }
                    
                } 
            catch(System.Exception ex)
            {
                // Passing ex as the inner exception keeps its stack trace, while the message
                // copies ex.Message for logs that show only the outer text.
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured inexception occured in Bralerio.AppServices.DataAccess.DALFactory.VMGold.MI.CommonLibDALFactory.GetCommonLibDAL() " + ex.Message, ex);
            }
            

            return commonLibDAL;
        }

        /// <summary>
        /// Uses the same switch as GetCommonLibDAL, but the database type is read without calling
        /// GetConnection first.
        /// </summary>
        public ICalculatorDALMI GetCommonCalculatorDAL()
        {
            ICalculatorDALMI CommonCalculatorDAL = null;
            try
            {
                switch (dataLibrary.Database)
                {
                    case DatabaseType.SQLServer:
                        // CalculatorMI receives the shared DataLib, so it uses the same settings
                        // as every other object this factory returns.
                        CommonCalculatorDAL = new CalculatorMI(dataLibrary);
                        break;

                    case DatabaseType.Generic:
                        break;
                }


            }
            catch (System.Exception ex)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured inexception occured in Bralerio.AppServices.DataAccess.DALFactory.VMGold.MI.CommonLibDALFactory.GetCommonLibDAL() " + ex.Message, ex);
            }
            return CommonCalculatorDAL;
        }

        /// <summary>
        /// Failures are wrapped, so they are not mistaken for the null of an unsupported database type.
        /// </summary>
        public ICommissionCalculatorDALMI GetCommissionCalculatorDAL()
        {
            ICommissionCalculatorDALMI CommissionCalculatorDAL = null;
            try
            {
                // As in the other getters, a Generic database leaves the result null.
                switch (dataLibrary.Database)
                {
                    case DatabaseType.SQLServer:
                        CommissionCalculatorDAL = new CommissionCalculatorMI(dataLibrary);
                        break;

                    case DatabaseType.Generic:
                        break;
                }


            }
            catch (System.Exception ex)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured inexception occured in Bralerio.AppServices.DataAccess.DALFactory.VMGold.MI.CommonLibDALFactory.GetCommissionCalculatorDAL() " + ex.Message, ex);
            }
            return CommissionCalculatorDAL;
        }

        public IProductInfoDALMI GetProductInfoDAL()
        {
            IProductInfoDALMI ProductInfoDAL = null;
            try
            {
                // For SQLServer, ProductInfoMI is built over the shared DataLib. Any other value
                // returns null.
                switch (dataLibrary.Database)
                {
                    case DatabaseType.SQLServer:
                        ProductInfoDAL = new ProductInfoMI(dataLibrary);
                        break;

                    case DatabaseType.Generic:
                        break;
                }


            }
            catch (System.Exception ex)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured inexception occured in Bralerio.AppServices.DataAccess.DALFactory.VMGold.MI.CommonLibDALFactory.GetCommonLibDAL() " + ex.Message, ex);
            }
            return ProductInfoDAL;
        }

        /// <summary>
        /// Returns the category specific DAL interface 
        /// </summary>
        /// <returns></returns>
        public IAddonLicenseTypeDALMI GetAddonLicenseDAL()
        {
            IAddonLicenseTypeDALMI AddonLicenseDAL = null;
            try
            {
                // The MI license type DAL is created only for SQLServer, and Generic returns null.
                switch (dataLibrary.Database)
                {
                    case DatabaseType.SQLServer:
                        AddonLicenseDAL = new AddonLicenseTypeDALMI(dataLibrary);
                        break;

                    case DatabaseType.Generic:
                        break;
                }
            }
            catch (System.Exception ex)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured inexception occured in Bralerio.AppServices.DataAccess.DALFactory.VMGold.MI.CommonLibDALFactory.GetAddonLicenseDAL() " + ex.Message, ex);
            }
            return AddonLicenseDAL;
        }

        public IULIPCalculatorDALMI GetULIPCalculatorDAL()
        {
            IULIPCalculatorDALMI ULIPCalculatorDAL = null;
            try
            {
                // Follows the same rule as the other getters: SQLServer yields a ULIPCalculatorMI
                // and every other value yields null.
                switch (dataLibrary.Database)
                {
                

                    case DatabaseType.SQLServer:
                        ULIPCalculatorDAL = new ULIPCalculatorMI(dataLibrary);
                        break;

                    case DatabaseType.Generic:
                        break;
                }


            }
            catch (System.Exception ex)
            {
                // A constructor failure inside ULIPCalculatorMI also reaches this catch and is
                // rethrown wrapped.
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured inexception occured in Bralerio.AppServices.DataAccess.DALFactory.VMGold.MI.CommonLibDALFactory.GetiULIPCalculatorDAL() " + ex.Message, ex);
            }
            return ULIPCalculatorDAL;
        }
    }
}
