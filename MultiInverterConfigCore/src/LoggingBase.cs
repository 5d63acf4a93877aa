using log4net;

namespace MultiInverterConfig.Core
{
    /// <summary>
    /// Gives a class a log named after its own type.
    /// </summary>
    public abstract class LoggingBase
    {
        protected LoggingBase()
        {
            this.Log = LogManager.GetLogger(this.GetType());
        }

        protected ILog Log { get; private set; }
    }
}
