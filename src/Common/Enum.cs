/*
 * Enums naming server functions, message types and subtypes that messages carry.
 */
namespace Common.Enum;

public enum Functions { AccountingManager }

public enum MsgType { Database }

public enum MsgSubType { Config_File_Path_Change_Save_Request }
