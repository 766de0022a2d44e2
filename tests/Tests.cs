/*
 * Script test that drives the accounting manager with config save requests, including one sent
 * after Stop.
 */
#:project ../src/Server.csproj
using System.Diagnostics;
using Common.Enum;
using Common.Model;
using Server.SF_AccountingManager;

AccountingManager manager = new AccountingManager();
manager.Start();
MsgModels msg = new MsgModels { MsgType = MsgType.Database, MsgSubType = MsgSubType.Config_File_Path_Change_Save_Request };
manager.Send(msg);
// A request with no Model must leave ConfigFilePath as "Server.config".
Trace.Assert(manager._serverConfig.ConfigFilePath == "Server.config");
ServerConfigModel saved = new ServerConfigModel();
msg.Model = saved;
manager.Send(msg);
manager.Stop();
// After Stop, a further request must not replace the saved configuration object.
msg.Model = new ServerConfigModel();
manager.Send(msg);
Trace.Assert(manager._serverConfig == saved);
