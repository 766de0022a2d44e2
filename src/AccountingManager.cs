/*
 * A server function that listens for Database messages, loads the server configuration through the
 * database manager at startup, and swaps in a new configuration when a config-file-path-change
 * save request carries one.
 */
using Common.Enum;
using Common.Functions;
using Common.Model;
using DbManager;
using System.Data.Common;

namespace Server.SF_AccountingManager
{
    public class AccountingManager : ServerFunction
    {
        private DbManager.DbManager _dbAccountingLeadgerEntry, _dbServerConfig;
        internal ServerConfigModel _serverConfig;

        public AccountingManager() : base(Functions.AccountingManager, new MsgType[] { MsgType.Database })
        {
            _continue = true;
        }

        protected override void OnStartup()
        {
            // Instance fills both manager fields by reference, so it must run before
            // GetServerConfig is called on the next line.
            DbManager.DbManager.Instance(ref _dbAccountingLeadgerEntry, ref _dbServerConfig);
            _serverConfig = _dbServerConfig.GetServerConfig();
        }

        protected override void IncomingMsg(MsgModels msg)
        {
            ServerConfigModel serverconfigmodel = default;
            if (msg.MsgType == MsgType.Database && msg.MsgSubType == MsgSubType.Config_File_Path_Change_Save_Request)
            {
                // The cached configuration is replaced only when TryGetModel succeeds; otherwise
                // the previous one stays.
                if (msg.TryGetModel(ref serverconfigmodel, false))
                {
                    _serverConfig = serverconfigmodel;
                }
            }
        }

        public override void Stop()
        {
            // Clears the flag the constructor set to true.
            _continue = false;
        }

        protected override void dispose()
        {
        }
    }
}
