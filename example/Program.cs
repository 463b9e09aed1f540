/*
 * Builds one DataLib from a database type name and a SQLite connection string, shares it between
 * both factories, and calls each getter once through Show, printing the returned object's type
 * name, "null", or the message of an application exception.
 */
using System;
using Bralerio.AppServices.DataAccess.DALFactory.VMGold.MF;
using Bralerio.Shared.DataAccess;
using Microsoft.Data.Sqlite;

// Plays the calling application: one DataLib over SQLite, both factories over it, each getter once.
if (args.Length < 2)
{
    Console.WriteLine("usage: Example <Generic|SQLServer> <SQLite connection string>");
    return 1;
}

// An unknown type name makes Enum.Parse throw here, outside Show, so the program stops before any
// getter runs.
var dataLib = new DataLib(Enum.Parse<DatabaseType>(args[0]), SqliteFactory.Instance, args[1]);
var factory = new CommonLibDALFactory(dataLib);
var factoryMI = new CommonLibDALFactoryMI(dataLib);

void Show(string getter, Func<object> get)
{
    string result;
    try
    {
        result = get()?.GetType().Name ?? "null";
    }
    catch (Bralerio.AppServices.Exception.Exception ex)
    {
        result = ex.Message;
    }
    Console.WriteLine(getter + ": " + result);
}

Show("CommonLibDALFactory.GetCommonLibDAL", factory.GetCommonLibDAL);
Show("CommonLibDALFactory.GetWidgetDAL", factory.GetWidgetDAL);
Show("CommonLibDALFactory.GetAddonLicenseDAL", factory.GetAddonLicenseDAL);
Show("CommonLibDALFactoryMI.GetCommonLibDAL", factoryMI.GetCommonLibDAL);
Show("CommonLibDALFactoryMI.GetCommonCalculatorDAL", factoryMI.GetCommonCalculatorDAL);
Show("CommonLibDALFactoryMI.GetCommissionCalculatorDAL", factoryMI.GetCommissionCalculatorDAL);
Show("CommonLibDALFactoryMI.GetProductInfoDAL", factoryMI.GetProductInfoDAL);
Show("CommonLibDALFactoryMI.GetAddonLicenseDAL", factoryMI.GetAddonLicenseDAL);
Show("CommonLibDALFactoryMI.GetULIPCalculatorDAL", factoryMI.GetULIPCalculatorDAL);
return 0;
