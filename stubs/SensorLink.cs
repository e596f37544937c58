// Stand-in for the sensors and their serial link, a device that this machine lacks. It reads the
// current raw readings from a text file, one line per connected sensor: "<sensor 1-4> <raw X>
// <raw Y>", for example "1 301234 299000" (raw 300000 is level, 10000 counts a degree). A sensor
// with no line, or no file, is not connected. The path is the environment variable
// SENSOR_READINGS, else stubs/sensors.txt under the working directory.
using System;
using System.Collections.Generic;
using System.IO;

namespace DWL4200_Graphical_Display
{
    public static class SensorLink
    {
        /// <summary>
        /// Reads the file again and returns the raw X and Y of each connected sensor, by number.
        /// </summary>
        public static Dictionary<int, int[]> Read()
        {
            var readings = new Dictionary<int, int[]>();
            string path = Environment.GetEnvironmentVariable("SENSOR_READINGS") ?? Path.Combine("stubs", "sensors.txt");
            if (!File.Exists(path))
            {
                return readings;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 3)
                {
                    readings[int.Parse(fields[0])] = new[] { int.Parse(fields[1]), int.Parse(fields[2]) };
                }
            }
            return readings;
        }
    }
}
