/*
 * Base for server functions: Start runs the subclass startup hook, and Send forwards messages to
 * the subclass only while _continue is true.
 */
using Common.Enum;
using Common.Model;

namespace Common.Functions;

public abstract class ServerFunction
{
    /// <summary>
    /// Defaults to false, so Send drops messages until a subclass sets it.
    /// </summary>
    protected bool _continue;

    protected ServerFunction(Enum.Functions function, MsgType[] msgTypes)
    {
    }

    public void Start()
    {
        OnStartup();
    }

    public void Send(MsgModels msg)
    {
        if (_continue)
        {
            IncomingMsg(msg);
        }
    }

    protected abstract void OnStartup();

    protected abstract void IncomingMsg(MsgModels msg);

    public abstract void Stop();

    protected abstract void dispose();
}
