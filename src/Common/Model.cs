/*
 * Message envelope with an untyped payload, and the server configuration payload.
 */
using Common.Enum;

namespace Common.Model;

public class MsgModels
{
    public MsgType MsgType;
    public MsgSubType MsgSubType;
    public object Model;

    /// <summary>
    /// With throwOnError true it casts regardless, so an incompatible non-null Model throws
    /// InvalidCastException.
    /// </summary>
    public bool TryGetModel<T>(ref T model, bool throwOnError)
    {
        if (Model is T || throwOnError)
        {
            model = (T)Model;
            return true;
        }
        return false;
    }
}

public class ServerConfigModel
{
    public string ConfigFilePath;
}
