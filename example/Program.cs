/*
 * Starts acquisition on channel 0, prints each NewData batch and any control error to the console,
 * and stops the control when Enter is pressed.
 */
namespace DATAQSDKLib.Example
{
    using System;

    public static class Program
    {
        public static void Main()
        {
            DataqSdk sdk = new DataqSdk();
            sdk.ControlError += code => Console.WriteLine("Control error " + code);
            // The handlers are attached before Start so that no event raised after acquisition
            // begins goes unhandled.
            sdk.NewData += count =>
            {
                Array samples = (Array)sdk.GetData();
                Console.WriteLine(count + " new, " + samples.Length + " samples read");
            };
            sdk.ADChannelList(new short[] { 0 });
            sdk.Start();
            Console.WriteLine("Acquiring; press Enter to stop.");
            Console.ReadLine();
            sdk.Stop();
        }
    }
}
