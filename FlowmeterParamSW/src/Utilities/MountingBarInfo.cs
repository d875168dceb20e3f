/*
 * Carries the result of Algorithms.CalculateDelay: bar type, hole index, rail label, transducer
 * front distance and scan delay, in plain read-write properties.
 */
namespace FlowmeterParamSW.Utilities
{
    public class MountingBarInfo
    {
        /// <summary>
        /// Holds "Short", "Long" or an empty string for CalculateDelay results.
        /// </summary>
        private string _barType;
        private ushort _barIndex;
        private string _railindex;
        private double _sensorDistance;
        private double _delay;

        public string BarType
        {
            get { return _barType; }
            set { _barType = value; }
        }

        public ushort BarIndex
        {
            get { return _barIndex; }
            set { _barIndex = value; }
        }

        public string RailIndex
        {
            get { return _railindex; }
            set { _railindex = value; }
        }

        public double SensorDistance
        {
            get { return _sensorDistance; }
            set { _sensorDistance = value; }
        }

        public double Delay
        {
            get { return _delay; }
            set { _delay = value; }
        }

        /// <summary>
        /// Arguments go through the property setters; CalculateDelay passes "NA" and zeros when its
        /// calculation fails.
        /// </summary>
        public MountingBarInfo(string barType, ushort barIndex, string railIndex, double sensorDistance, double delay)
        {
            BarType = barType;
            BarIndex = barIndex;
            RailIndex = railIndex;
            SensorDistance = sensorDistance;
            Delay = delay;
        }
    }
}
