namespace Bralerio.AppServices.DataAccess.IDAL.VMGold.MF
{
    /// <summary>
    /// Common library DAL.
    /// </summary>
    public interface ICommonLibDAL { }

    /// <summary>
    /// Widget DAL.
    /// </summary>
    public interface IWidgetDAL { }

    /// <summary>
    /// Addon licence type DAL.
    /// </summary>
    public interface IAddonLicenseTypeDAL { }

    /// <summary>
    /// Common library DAL (MI).
    /// </summary>
    public interface ICommonLibDALMI { }

    /// <summary>
    /// Calculator DAL (MI).
    /// </summary>
    public interface ICalculatorDALMI { }

    /// <summary>
    /// Commission calculator DAL (MI).
    /// </summary>
    public interface ICommissionCalculatorDALMI { }

    /// <summary>
    /// Product info DAL (MI).
    /// </summary>
    public interface IProductInfoDALMI { }

    /// <summary>
    /// Addon licence type DAL (MI).
    /// </summary>
    public interface IAddonLicenseTypeDALMI { }

    /// <summary>
    /// ULIP calculator DAL (MI).
    /// </summary>
    public interface IULIPCalculatorDALMI { }
}
