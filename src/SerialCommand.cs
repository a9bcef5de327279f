namespace TordaTo
{
    public class SerialCommand
    {
        public string Command;
        public bool TimeoutEnable;
        public int TiemoutTime;

        /// <summary>
        /// With timeout disabled the stored time is always 0, whatever value was passed.
        /// </summary>
        public SerialCommand(string command, bool timeout_enable, int tiemout_time)
        {
            Command = command;
            TimeoutEnable = timeout_enable;
            if((TimeoutEnable)){
                TiemoutTime = tiemout_time;
            }
            else
            {
                TiemoutTime = 0;
            }
        }
    }
}
