using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.DataAccess.IDAL.VMGold.MF;

namespace Bralerio.AppServices.DataAccess.SQLServerDAL.VMGold.MF
{
    /// <summary>
    /// Common library DAL for SQL Server.
    /// </summary>
    public class CommonLib : ICommonLibDAL
    {
        private DataLib dataLibrary = null;

        public CommonLib(DataLib datalib)
        {
            dataLibrary = datalib;
        }
    }

    /// <summary>
    /// Widget DAL for SQL Server.
    /// </summary>
    public class WidgetDAL : IWidgetDAL
    {
        private DataLib dataLibrary = null;

        public WidgetDAL(DataLib datalib)
        {
            dataLibrary = datalib;
        }
    }

    /// <summary>
    /// Addon licence type DAL for SQL Server.
    /// </summary>
    public class AddonLicenseTypeDAL : IAddonLicenseTypeDAL
    {
        private DataLib dataLibrary = null;

        public AddonLicenseTypeDAL(DataLib datalib)
        {
            dataLibrary = datalib;
        }
    }

    /// <summary>
    /// Common library (MI) DAL for SQL Server.
    /// </summary>
    public class CommonLibMI : ICommonLibDALMI
    {
        private DataLib dataLibrary = null;

        public CommonLibMI(DataLib datalib)
        {
            dataLibrary = datalib;
        }
    }

    /// <summary>
    /// Calculator (MI) DAL for SQL Server.
    /// </summary>
    public class CalculatorMI : ICalculatorDALMI
    {
        private DataLib dataLibrary = null;

        public CalculatorMI(DataLib datalib)
        {
            dataLibrary = datalib;
        }
    }

    /// <summary>
    /// Commission calculator (MI) DAL for SQL Server.
    /// </summary>
    public class CommissionCalculatorMI : ICommissionCalculatorDALMI
    {
        private DataLib dataLibrary = null;

        public CommissionCalculatorMI(DataLib datalib)
        {
            dataLibrary = datalib;
        }
    }

    /// <summary>
    /// Product info (MI) DAL for SQL Server.
    /// </summary>
    public class ProductInfoMI : IProductInfoDALMI
    {
        private DataLib dataLibrary = null;

        public ProductInfoMI(DataLib datalib)
        {
            dataLibrary = datalib;
        }
    }

    /// <summary>
    /// Addon licence type (MI) DAL for SQL Server.
    /// </summary>
    public class AddonLicenseTypeDALMI : IAddonLicenseTypeDALMI
    {
        private DataLib dataLibrary = null;

        public AddonLicenseTypeDALMI(DataLib datalib)
        {
            dataLibrary = datalib;
        }
    }

    /// <summary>
    /// ULIP calculator (MI) DAL for SQL Server.
    /// </summary>
    public class ULIPCalculatorMI : IULIPCalculatorDALMI
    {
        private DataLib dataLibrary = null;

        public ULIPCalculatorMI(DataLib datalib)
        {
            dataLibrary = datalib;
        }
    }
}
