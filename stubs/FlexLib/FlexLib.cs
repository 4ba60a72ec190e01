// Stand-in for the radio's library and the radio itself, a device that can't be had here. It holds
// only what frmMain calls. The radio's readings come in as lines on standard input:
// "volts 13.8", "temp 45.5" (in °C) and "profile Contest".
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

namespace Flex.Smoothlake.FlexLib
{
    public static class API
    {
        public static event Action<Radio> RadioAdded;

        public static string ProgramName;

        /// <summary>
        /// Finds the one stand-in radio and hands it to the RadioAdded handlers. As a radio is
        /// found only after Init returns, it is handed on once the caller's message loop runs,
        /// where the caller has one.
        /// </summary>
        public static void Init()
        {
            var context = SynchronizationContext.Current;
            if (context == null)
                RadioAdded?.Invoke(new Radio());
            else
                context.Post(_ => RadioAdded?.Invoke(new Radio()), null);
        }
    }

    public class GUIClient
    {
    }

    public class Radio : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
#pragma warning disable CS0067 // no GUI client of the stand-in radio ever changes
        public event Action<GUIClient> GUIClientUpdated;
#pragma warning restore CS0067
        public event Action<float> VoltsDataReady;
        public event Action<float> PATempDataReady;

        public string ProfileGlobalSelection { get; private set; }

        /// <summary>
        /// Starts reading the radio's readings from standard input on a background thread, which
        /// raises the events.
        /// </summary>
        public void Connect()
        {
            var input = Console.In;
            new Thread(() =>
            {
                string line;
                while ((line = input.ReadLine()) != null)
                    Read(line);
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Raises the event of one line of readings. A line it doesn't understand is skipped.
        /// </summary>
        private void Read(string line)
        {
            var parts = line.Trim().Split(new[] { ' ' }, 2);
            if (parts.Length < 2)
                return;
            float value;
            var isNumber = float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            if (parts[0] == "volts" && isNumber)
                VoltsDataReady?.Invoke(value);
            else if (parts[0] == "temp" && isNumber)
                PATempDataReady?.Invoke(value);
            else if (parts[0] == "profile")
            {
                ProfileGlobalSelection = parts[1].Trim();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ProfileGlobalSelection"));
            }
        }
    }
}
