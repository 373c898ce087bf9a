namespace Vista.Common.Mail.My
{
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
    {
        public MyComputer()
        {
        }
    }
}
