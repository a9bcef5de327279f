/*
 * Bundles a command string with its timeout settings. The constructor keeps the given timeout only
 * when timeouts are enabled and otherwise sets it to 0.
 */
namespace TordaTo
{
    public class SerialCommand
    {
        public string Command;
        public bool TimeoutEnable;
        public int TimeoutTime;

        public SerialCommand(string command, bool timeout_enable, int timeout_time)
        {
            Command = command;
            TimeoutEnable = timeout_enable;
            if (TimeoutEnable){
                TimeoutTime = timeout_time;
            }
            else
            {
                TimeoutTime = 0;
            }
        }
    }
}
