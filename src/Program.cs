/*
 * Runs the accounting manager until a line of console input arrives, then stops it.
 */
using Server.SF_AccountingManager;

AccountingManager manager = new AccountingManager();
manager.Start();
Console.ReadLine();
manager.Stop();
