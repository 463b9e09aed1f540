/*
 * xUnit tests that fix how the two factories behave over DataLibs built on SQLite. They check
 * which concrete SQL Server DAL each getter returns, and when the MI factory returns null. They
 * also check how failures come back as the application exception, with the original exception as
 * its inner exception. Each test builds its own DataLib through Lib, so no state is shared between
 * tests.
 */
using Bralerio.AppServices.DataAccess.DALFactory.VMGold.MF;
using Bralerio.AppServices.DataAccess.SQLServerDAL.VMGold.MF;
using Bralerio.Shared.DataAccess;
using Microsoft.Data.Sqlite;
using Xunit;
using AppException = Bralerio.AppServices.Exception.Exception;

public class DALFactoryTests
{
    /// <summary>
    /// The default ":memory:" source lets a connection open without any file, while a path argument
    /// lets a test make opening fail.
    /// </summary>
    static DataLib Lib(DatabaseType type, string source = ":memory:") =>
        new DataLib(type, SqliteFactory.Instance, "Data Source=" + source);

    [Fact]
    public void CommonLibDALFactoryBuildsSQLServerDALsWhateverTheType()
    {
        var factory = new CommonLibDALFactory(Lib(DatabaseType.Generic));
        Assert.IsType<CommonLib>(factory.GetCommonLibDAL());
        Assert.IsType<WidgetDAL>(factory.GetWidgetDAL());
        Assert.IsType<AddonLicenseTypeDAL>(factory.GetAddonLicenseDAL());
        // Two calls yield two distinct objects, so the getter must build a new DAL on each call
        // rather than cache one.
        Assert.NotSame(factory.GetWidgetDAL(), factory.GetWidgetDAL());
    }

    [Fact]
    public void MIFactoryBuildsEachDALForSQLServer()
    {
        var factory = new CommonLibDALFactoryMI(Lib(DatabaseType.SQLServer));
        Assert.IsType<CommonLibMI>(factory.GetCommonLibDAL());
        Assert.IsType<CalculatorMI>(factory.GetCommonCalculatorDAL());
        Assert.IsType<CommissionCalculatorMI>(factory.GetCommissionCalculatorDAL());
        Assert.IsType<ProductInfoMI>(factory.GetProductInfoDAL());
        Assert.IsType<AddonLicenseTypeDALMI>(factory.GetAddonLicenseDAL());
        Assert.IsType<ULIPCalculatorMI>(factory.GetULIPCalculatorDAL());
    }

    [Fact]
    public void MIFactoryGivesNullForGeneric()
    {
        // The same factory that serves SQLServer is expected to return null from every getter when
        // the type is Generic.
        var factory = new CommonLibDALFactoryMI(Lib(DatabaseType.Generic));
        Assert.Null(factory.GetCommonLibDAL());
        Assert.Null(factory.GetCommonCalculatorDAL());
        Assert.Null(factory.GetCommissionCalculatorDAL());
        Assert.Null(factory.GetProductInfoDAL());
        Assert.Null(factory.GetAddonLicenseDAL());
        Assert.Null(factory.GetULIPCalculatorDAL());
    }

    [Fact]
    public void MIFactoryWrapsAConnectionThatCannotOpenOnlyInGetCommonLibDAL()
    {
        // SQLite cannot create a file in a folder that does not exist, so opening a connection on
        // this source throws a SqliteException.
        var factory = new CommonLibDALFactoryMI(Lib(DatabaseType.SQLServer, "no/such/folder/db.sqlite"));
        var ex = Assert.Throws<AppException>(() => factory.GetCommonLibDAL());
        Assert.IsType<SqliteException>(ex.InnerException);
        Assert.EndsWith(ex.InnerException.Message, ex.Message);
        // With the same unopenable source this getter still succeeds, so only GetCommonLibDAL is
        // expected to open a connection.
        Assert.IsType<CalculatorMI>(factory.GetCommonCalculatorDAL());
    }

    [Fact]
    public void MIFactoryOverNullDataLibWrapsEachFailure()
    {
        var factory = new CommonLibDALFactoryMI(null);
        // A null DataLib surfaces as a wrapped NullReferenceException rather than as a bare one.
        Assert.IsType<System.NullReferenceException>(Assert.Throws<AppException>(() => factory.GetCommonCalculatorDAL()).InnerException);
        Assert.Throws<AppException>(() => factory.GetProductInfoDAL());
        Assert.Throws<AppException>(() => factory.GetULIPCalculatorDAL());
        Assert.Throws<AppException>(() => factory.GetCommissionCalculatorDAL());
        Assert.Throws<AppException>(() => factory.GetAddonLicenseDAL());
    }
}
