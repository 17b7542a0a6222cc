namespace GardaNo._0.Data
{
    /// <summary>
    /// The serial port WriFreq talks to the radio through. The caller opens it.
    /// </summary>
    class MySerialPort : System.IO.Ports.SerialPort
    {
    }
}
