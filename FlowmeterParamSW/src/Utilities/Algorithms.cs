/*
 * Computes the transducer spacing, mounting-bar hole and scan delay for an ultrasonic flow
 * measurement from the values in a parameter list. CalculateDelay first converts pipe dimensions
 * to millimetres with GetDimensionInBaseUnit and sound speeds to metres per second with
 * GetVelocityInBaseUnit. It then follows the beam through the transducer body, pipe wall, lining
 * and fluid, bending it at each interface with the cosine form of Snell's law. The summed axial
 * offsets give the ideal transducer spacing, which V and W mounting snap to a bar hole, and the
 * path lengths and per-layer delays give the scan delay. Every intermediate lives in an instance
 * field that is rewritten on each call, and any exception is reported in a message box and
 * answered with a placeholder result.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using FlowmeterParamSW.Model;

namespace FlowmeterParamSW.Utilities
{
    public class Algorithms
    {
        #region Delay Calculation

        #region Delay Calculation Variables

        /// <summary>
        /// Single-precision approximation used for both degree-to-radian conversions, so every
        /// computed angle carries its rounding.
        /// </summary>
        private const float M_PI = 3.14159f;                                 // Pi value

        /// <summary>
        /// Hole pitch of the mounting bar; CalculateDelay picks the short pitch only for XUDC21 and
        /// divides the screw distance by the chosen pitch to get a hole index.
        /// </summary>
        private const float BARSTEPLONG = 15.0f;                    // Mounting bar distance in millimeters
        private const float BARSTEPSHORT = 7.5f;                    // Mounting bar distance in millimeters

        /// <summary>
        /// Indices into every per-transducer array below; GetTransducerType maps the last two
        /// characters of a type name onto them.
        /// </summary>
        private const int XUDC21 = 0;
        private const int XUDC20 = 1;
        private const int XUDC10 = 2;
        private const int XUDC05 = 3;

        /// <summary>
        /// Per-transducer geometry, one entry per index XUDC21 to XUDC05 in that order; the ceramic
        /// angle is in degrees and is converted to radians before use.
        /// </summary>
        private static readonly double[] xdcrcerangle = { 51.0, 51.0, 51.0, 51.0 };    // angle of ceramic
        private static readonly double[] xdcrdelay = { 2.2594, 3.5649, 3.5649, 8.1078 };    // time delay of ceramic in microseconds
        private static readonly double[] xdcrcerdistfront = { 13.6, 21.5, 21.5, 46.12 };  // distance from front to ceramic in millimeters
        private static readonly double[] xdcrcerdistbot = { 4.5, 7.1, 7.1, 15.91 };          // distance from bottom to ceramic in millimeters
        private static readonly double[] xdcrsoundsp = { 2565.0, 2565.0, 2565.0, 2565.0 };     // sound speed in meters per second for housing material
        /// <summary>
        /// Added twice to the front distance to give the screw distance used for the hole index,
        /// and subtracted twice again when the chosen hole is turned back into a front distance.
        /// </summary>
        private static readonly double[] xdcrdistfrontfix = { 5.90, 5.90, 5.90, 0.00 };    // distance from high side

        private const int V_MOUNT = 0;
        private const int Z_MOUNT = 1;
        private const int W_MOUNT = 2;

        /// <summary>
        /// Each entry is split into its decimal digits in CalculateDelay to build the minimum
        /// propagation time term.
        /// </summary>
        private byte[] xdcrsigcode = { 233, 233, 233, 233 };

        /// <summary>
        /// Index into the per-transducer arrays for the current call, set from the transducer type
        /// parameter.
        /// </summary>
        private int transducer;

        private double timeproptemp;
        private ushort musdelaycalc;
        private ushort numbersamp;
        /// <summary>
        /// Number of fluid crossings: 1 for Z, 2 for V and 4 for W mounting.
        /// </summary>
        private ushort pathfactor;
        private double transd_freq;
        private double roundupdistscrew;
        /// <summary>
        /// Time per sample, 1000 divided by the sample rate.
        /// </summary>
        private double sampstep;
        private double scandelay;
        private double barscrew_dummy;

        private double totalscandelay;                                // total test area of measurement

        private double acostemp;            // temporary variable

        private double xdcrceranglerad;                       // angle of ceramic
        private double xdcrpathlength;                                 // distance from bottom to ceramic in millimeters
        private double xdcraxialalignment;                        // axial distance from bottom to ceramic in millimeters

        private double thickpipemat;
        private double pipepathlength;                                  // distance of pipe material path length
        private double pipeaxialalignment;                        // axial distance of pipe material path length

        private double actual_diam;            // actual pipe diameter

        private double anglefluid;             // angle of figure within pipe    
        private double fluidpathdelay;                                 // distance of fluid path length
        private double fluidaxialalignment;                       // axial distance of pipe path

        private double realfluidaxialalignment;                   // axial distance of fluid path

        private double barstep;                                   // mounting bar distance in millimeters

        private double idealdistcer;                              // axial ultrasound path length between the centers of the both ceramics
        private double idealdistfront;                            // axial ultrasound path length between the inner edges of the both ceramics
        private double idealdistscrew;                            // screw distance inside mounting bar
        private double inlinepathlength;                // distance of pipe material path length
        private double inlineaxialalignment;                // axial distance of pipe material path length

        // For Additive Compensation

        private double timepropttmin;

        private MountingMethod actgauge_transdcr_mount_type;       // mounting method
        private int samprate;
        private int actgauge_transdcr_transducer;   // transducer type
        private double actgauge_pipe_thickinlinemat;        // inline material thickness
        private double actgauge_pipe_diameterout;   // pipe outer diameter
        private double actgauge_pipe_wallsoundsp;   // pipe material sonic velocity
        private double actgauge_pipe_coatsoundsp; // inline material sonic velocity
        private double actgauge_fluid_fluidsoundsp; // fluid sonic velocity

        #endregion

        // standard outputs

        private ushort result_barindex;                           // selected mounting bar hole index; 0 = custom
        private string result_railindex;                               // corresponding railindex (mks for mounting inline systems)

        private double result_realdistfront;                      // corresponding front distance to the selected mounting bar mounting hole;
        //                                                      only use, if result_barindex is != 0
        private double result_realpathlength;                     // corresponding fluid wetted distance

        /// <summary>
        /// Delay through one transducer body in microseconds, from the ceramic-to-bottom path and
        /// the housing sound speed.
        /// </summary>
        private double result_xdcrdelaycalc;

        #endregion End of Delay Calculation

        #region Public Methods

        /// <summary>
        /// Returns the bar type ("Short", "Long" or empty), the hole index (0 means no hole), the
        /// rail label, the front distance between the transducers and the scan delay as a whole
        /// number. String parameters are compared with enum descriptions, so they must hold display
        /// text, not enum names.
        /// </summary>
        public MountingBarInfo CalculateDelay(ObservableCollection<ParameterDetails> parameterList)
        {
            try
            {
                // Matches the stored text against each MountingMethod description; if none
                // matches, FirstOrDefault yields the enum's zero value.
                actgauge_transdcr_mount_type = Enum.GetValues(typeof(MountingMethod)).Cast<MountingMethod>().FirstOrDefault(v => Utils.Description(v) == parameterList[(int)ParameterIndex.MountType].ParameterValue);

                if (actgauge_transdcr_mount_type == MountingMethod.ZMode)
                {
                    pathfactor = 1;
                }
                else if (actgauge_transdcr_mount_type == MountingMethod.VMode)
                {
                    pathfactor = 2;
                }
                else if (actgauge_transdcr_mount_type == MountingMethod.WMode)
                {
                    pathfactor = 4;
                }

                transducer = GetTransducerType(parameterList[(int)ParameterIndex.TransducerType].ParameterValue);

                if (transducer == XUDC21)
                {
                    barstep = BARSTEPSHORT;
                }
                else
                {
                    barstep = BARSTEPLONG;
                }

                // Convert.ToUInt16 throws on non-numeric or out-of-range text, which ends in the
                // outer catch.
                numbersamp = Convert.ToUInt16(parameterList[(int)ParameterIndex.NumberOfSamples].ParameterValue);

                // Sample rate follows the transducer: 20000 for XUDC21 and XUDC20, 10000 for
                // XUDC10, 5000 otherwise, so sampstep is 0.05, 0.1 or 0.2.
                if (transducer == XUDC21 || transducer == XUDC20)
                {
                    samprate = 20000;
                }
                else if (transducer == XUDC10)
                {
                    samprate = 10000;
                }
                else
                {
                    samprate = 5000;
                }
                sampstep = 1000.0 / samprate;

                transd_freq = Utils.ConvertToDouble(parameterList[(int)ParameterIndex.XdcrFreq].ParameterValue);

                // A frequency of 0 falls back to the transducer's default of 2000, 1000 or 500.
                if (transd_freq == 0)
                {
                    if (transducer == XUDC21 || transducer == XUDC20)
                    {
                        transd_freq = 2000;
                    }
                    else if (transducer == XUDC10)
                    {
                        transd_freq = 1000;
                    }
                    else
                    {
                        transd_freq = 500;
                    }
                }

                // All three dimensions are read in the pipe dimension unit and come out in
                // millimetres.
                thickpipemat = GetDimensionInBaseUnit(parameterList[(int)ParameterIndex.PipeThickness].ParameterFloatValue, parameterList[(int)ParameterIndex.PipeDimensionUnit].ParameterValue);
                actgauge_pipe_diameterout = GetDimensionInBaseUnit(parameterList[(int)ParameterIndex.Diameter].ParameterFloatValue, parameterList[(int)ParameterIndex.PipeDimensionUnit].ParameterValue);
                actgauge_pipe_thickinlinemat = GetDimensionInBaseUnit(parameterList[(int)ParameterIndex.LiningThickness].ParameterFloatValue, parameterList[(int)ParameterIndex.PipeDimensionUnit].ParameterValue);

                // Inner fluid diameter: 114.3 outside with 6.0 wall and 2.0 lining gives 114.3 -
                // 12 - 4 = 98.3.
                actual_diam = actgauge_pipe_diameterout - 2 * thickpipemat - 2 * actgauge_pipe_thickinlinemat;

                // Degrees to radians: 51 / 360 * 2 * 3.14159 ≈ 0.890.
                xdcrceranglerad = (xdcrcerangle[transducer] / 360) * 2 * M_PI;            // 360 = 360 degree/2*pi angle convertion

                // Slanted path from ceramic to bottom face and its delay; mm divided by m/s (which
                // equals mm/ms) times 1000 gives microseconds. For XUDC21, 4.5 / sin 51° ≈ 5.79 mm
                // and 5.79 / 2565 * 1000 ≈ 2.26 µs.
                xdcrpathlength = xdcrcerdistbot[transducer] / Math.Sin(xdcrceranglerad);
                result_xdcrdelaycalc = xdcrpathlength / xdcrsoundsp[transducer] * 1000;

                // Axial run of that same path: 4.5 / tan 51° ≈ 3.64 mm for XUDC21.
                xdcraxialalignment = xdcrcerdistbot[transducer] / Math.Tan(xdcrceranglerad);

                double tempthick;
                double tempratio;

                tempratio = parameterList[(int)ParameterIndex.PipePoissonNumber].ParameterFloatValue;
                // The pipe sound speed is converted with the fluid velocity unit, as are the
                // lining and fluid speeds below.
                tempthick = GetVelocityInBaseUnit(parameterList[(int)ParameterIndex.PipeSpeedSound].ParameterFloatValue, parameterList[(int)ParameterIndex.FluidVelocityUnit].ParameterValue);

                // A non-positive speed becomes 1 so the ratio below stays finite.
                actgauge_pipe_wallsoundsp = tempthick <= 0 ? 1 : tempthick;

                // Cosine form of Snell's law with angles measured from the interface: cos θwall =
                // (cwall / chousing) · cos θceramic. At |value| ≥ 0.99 the Acos result is near 0
                // or, past 1, undefined, so the branch below retries with a derived speed.
                acostemp = (actgauge_pipe_wallsoundsp / xdcrsoundsp[transducer]) * Math.Cos(xdcrceranglerad);

                if (acostemp >= 0.99 || acostemp <= -0.99)
                {
                    // Retry with the entered speed scaled by sqrt((1 - 2ν) / (2(1 - ν))) for
                    // Poisson number ν, the shear-to-longitudinal speed ratio; ν = 0.3 gives
                    // sqrt(0.4 / 1.4) ≈ 0.535. A negative radicand, for ν between 0.5 and 1,
                    // forces cosine 0.99 and speed 1.0.
                    actgauge_pipe_wallsoundsp = 1 - 2 * tempratio;
                    actgauge_pipe_wallsoundsp /= 2 * (1 - tempratio);

                    if (actgauge_pipe_wallsoundsp < 0)
                    {
                        acostemp = 0.99;
                        actgauge_pipe_wallsoundsp = 1.0;
                    }
                    else
                    {
                        actgauge_pipe_wallsoundsp = Math.Sqrt(actgauge_pipe_wallsoundsp);
                        actgauge_pipe_wallsoundsp *= tempthick;
                        acostemp = (actgauge_pipe_wallsoundsp / xdcrsoundsp[transducer]) * Math.Cos(xdcrceranglerad);
                    }

                    // If the retry still reaches the limit, the cosine is clamped to 0.99, about
                    // 8.1° from the interface.
                    if (acostemp >= 0.99 || acostemp <= -0.99)
                    {
                        acostemp = 0.99;
                    }
                }

                // Catches a non-positive speed produced by scaling a non-positive entered value,
                // so the divisions below never use zero or a negative speed.
                if (actgauge_pipe_wallsoundsp <= 0)
                {
                    actgauge_pipe_wallsoundsp = 1.0;
                }
                double pipeangle = Math.Acos(acostemp);

                // Slanted wall path, its delay in microseconds and its axial run, each taken from
                // the wall thickness and the refracted angle.
                pipepathlength = thickpipemat / Math.Sin(pipeangle);
                double thickpipemat_delay = pipepathlength / actgauge_pipe_wallsoundsp * 1000;
                pipeaxialalignment = thickpipemat / Math.Tan(pipeangle);

                tempratio = parameterList[(int)ParameterIndex.LiningPoissonNumber].ParameterFloatValue;
                tempthick = GetVelocityInBaseUnit(parameterList[(int)ParameterIndex.LiningSpeedSound].ParameterFloatValue, parameterList[(int)ParameterIndex.FluidVelocityUnit].ParameterValue);

                // No lining: the thickness is forced to 0 and the lining takes the wall speed.
                // acostemp still holds the wall value, so the lining angle equals the wall angle
                // and its path, delay and axial run all come out 0.
                if (actgauge_pipe_thickinlinemat <= 0)
                {
                    actgauge_pipe_thickinlinemat = 0;
                    actgauge_pipe_coatsoundsp = actgauge_pipe_wallsoundsp;
                    tempratio = parameterList[(int)ParameterIndex.PipePoissonNumber].ParameterFloatValue;
                }
                else
                {
                    actgauge_pipe_coatsoundsp = tempthick <= 0 ? 1 : tempthick;
                    // Snell's law from wall into lining, with the same clamp-and-retry scheme as
                    // for the wall.
                    acostemp = (actgauge_pipe_coatsoundsp * Math.Cos(pipeangle)) / actgauge_pipe_wallsoundsp;

                    if (acostemp >= 0.99 || acostemp <= -0.99)
                    {
                        actgauge_pipe_coatsoundsp = 1 - 2 * tempratio;
                        actgauge_pipe_coatsoundsp /= 2 * (1 - tempratio);

                        if (actgauge_pipe_coatsoundsp < 0)
                        {
                            acostemp = 0.99;
                            actgauge_pipe_coatsoundsp = 1.0;
                        }
                        else
                        {
                            actgauge_pipe_coatsoundsp = Math.Sqrt(actgauge_pipe_coatsoundsp);
                            actgauge_pipe_coatsoundsp *= tempthick;
                            acostemp = (actgauge_pipe_coatsoundsp / xdcrsoundsp[transducer]) * Math.Cos(xdcrceranglerad);
                        }

                        if (acostemp >= 0.99 || acostemp <= -0.99)
                        {
                            acostemp = 0.99;
                        }
                    }

                    if (actgauge_pipe_coatsoundsp <= 0)
                    {
                        actgauge_pipe_coatsoundsp = 1.0;
                    }
                }

                double inlineangle = Math.Acos(acostemp);

                inlinepathlength = actgauge_pipe_thickinlinemat / Math.Sin(inlineangle);
                double inline_delay = inlinepathlength / actgauge_pipe_coatsoundsp * 1000;
                inlineaxialalignment = actgauge_pipe_thickinlinemat / Math.Tan(inlineangle);

                actgauge_fluid_fluidsoundsp = GetVelocityInBaseUnit(parameterList[(int)ParameterIndex.FluidSpeedSound].ParameterFloatValue, parameterList[(int)ParameterIndex.FluidVelocityUnit].ParameterValue);

                // Snell's law from the lining, or the wall when unlined, into the fluid; here the
                // limit is only clamped to 0.99, with no retry.
                acostemp = (actgauge_fluid_fluidsoundsp / actgauge_pipe_coatsoundsp) * Math.Cos(inlineangle);

                if (acostemp >= 0.99 || acostemp <= -0.99)
                {
                    acostemp = 0.99;
                }

                anglefluid = Math.Acos(acostemp);
                // Length and axial run of one crossing of the inner diameter at the fluid angle.
                fluidpathdelay = actual_diam / Math.Sin(anglefluid);
                fluidaxialalignment = actual_diam / Math.Tan(anglefluid);

                double fluid_angleindegree = anglefluid * 360 / 2 / M_PI;

                // Ideal centre-to-centre spacing: each transducer adds its housing, wall and
                // lining runs once, and the fluid run counts pathfactor times. Subtracting both
                // ceramic-to-front distances gives the gap between the transducer fronts.
                idealdistcer = 2 * (xdcraxialalignment + pipeaxialalignment + inlineaxialalignment) + pathfactor * fluidaxialalignment;
                idealdistfront = idealdistcer - 2 * xdcrcerdistfront[transducer];

                // Z mounting uses the ideal front distance directly and has no bar hole.
                if (pathfactor == 1)
                {
                    result_realdistfront = idealdistfront;
                    result_barindex = 0;
                    result_railindex = "";
                    realfluidaxialalignment = fluidaxialalignment;
                }
                else
                {
                    // The hole index is the screw distance in bar steps, rounded half up: 52.0 /
                    // 15 = 3.47 gives 3, and 53.0 / 15 = 3.53 gives 4.
                    idealdistscrew = idealdistfront + 2 * xdcrdistfrontfix[transducer];
                    roundupdistscrew = idealdistscrew / barstep;
                    barscrew_dummy = roundupdistscrew - Math.Floor(roundupdistscrew);

                    if (barscrew_dummy >= 0.5)
                    {
                        result_barindex = (ushort)Math.Ceiling(roundupdistscrew);
                    }
                    else
                    {
                        result_barindex = (ushort)Math.Floor(roundupdistscrew);
                    }

                    actgauge_transdcr_transducer = transducer;

                    // Minimum hole indices: below 15 mm XUDC21 gets 2 and other types get 1; a
                    // distance at or under one bar step also gets 1.
                    if (actgauge_transdcr_transducer == XUDC21 && idealdistscrew < BARSTEPLONG)
                    {
                        result_barindex = 2;
                    }
                    else if (actgauge_transdcr_transducer != XUDC21 && idealdistscrew < BARSTEPLONG)
                    {
                        result_barindex = 1;
                    }
                    else if (idealdistscrew <= barstep)
                    {
                        result_barindex = 1;
                    }

                    // XUDC05 keeps the ideal distance. Other types use the chosen hole's distance,
                    // e.g. index 4 with a 15 mm step gives 60 - 2 · 5.9 = 48.2 mm.
                    if (actgauge_transdcr_transducer == XUDC05)
                    {
                        result_realdistfront = idealdistfront;
                    }
                    else
                    {
                        result_realdistfront = (result_barindex * barstep) - 2 * xdcrdistfrontfix[transducer];
                    }

                    // Inverts the idealdistcer formula to get the total fluid axial run that
                    // matches the distance actually used.
                    realfluidaxialalignment = result_realdistfront + 2 * xdcrcerdistfront[transducer] - 2 * xdcraxialalignment - 2 * pipeaxialalignment - 2 * inlineaxialalignment;
                }

                acostemp = actual_diam / realfluidaxialalignment;
                acostemp = Math.Atan(pathfactor * acostemp);
                double real_angleindegree = acostemp * 360 / 2 / M_PI;                                              // real calculated angle in degrees

                // Fluid path is pathfactor legs, each across the inner diameter covering
                // 1/pathfactor of the axial run; V mounting with d = 100 and run 80 gives 2 ·
                // sqrt(10000 + 1600) ≈ 215.4. A zero outer diameter gives 0.
                if (actgauge_pipe_diameterout == 0)
                {
                    result_realpathlength = 0;
                }
                else
                {
                    result_realpathlength = pathfactor * Math.Sqrt(Math.Pow(actual_diam, 2) + (Math.Pow(realfluidaxialalignment / pathfactor, 2)));
                }                                                   // real calculated axial distance between the bore hole centers

                double tempetafluidpathdelay = pathfactor * fluidpathdelay;

                // Delay outside the fluid: transducer, wall and lining, twice each because there
                // are two transducers.
                double tempetaxdcrdelaycalc = 2 * result_xdcrdelaycalc + 2 * thickpipemat_delay + 2 * inline_delay;                              // delay within the transducer and housing material

                // NEW MUS DELAY Calculation

                double mus_wait_time = 15;
                // Sums the three decimal digits of the transducer's code plus two 0.5 terms; a
                // code of 123 would give 1 + 0.5 + 2 + 0.5 + 3 = 7.
                timeproptemp = ((byte)(xdcrsigcode[transducer] / 100)) + 0.5 + ((byte)((xdcrsigcode[transducer] % 100) / 10)) + 0.5 + ((byte)(xdcrsigcode[transducer] % 10));

                // Lower bound for the delay: the fixed delays, plus timeproptemp · 2.5 · 1000 /
                // transd_freq, plus 15. At transd_freq 2000 a value of 7 adds 7 · 2.5 · 0.5 =
                // 8.75.
                timepropttmin = tempetaxdcrdelaycalc + timeproptemp * 2.5 * 1000 / transd_freq + mus_wait_time;

                // Expected arrival: fluid path over fluid speed in microseconds, plus the fixed
                // delays.
                totalscandelay = result_realpathlength * 1000 / actgauge_fluid_fluidsoundsp + tempetaxdcrdelaycalc;

                // Amount the scan starts before the arrival: 10000 / transd_freq (5 at 2000) for
                // inner diameters up to 30 mm, otherwise half the sample window, e.g. 1000 samples
                // at 0.05 gives 25.
                if (actual_diam <= 30)
                {
                    scandelay = 10000 / transd_freq;
                }
                else
                {
                    scandelay = (numbersamp * sampstep / 2);
                }

                // The scan delay is the arrival minus that lead, raised to timepropttmin if it is
                // lower.
                acostemp = totalscandelay - scandelay;

                if (acostemp < timepropttmin)
                {
                    acostemp = timepropttmin;
                }

                // The cast drops the fraction, so 123.9 becomes 123.
                musdelaycalc = (ushort)acostemp;

                double scandelayresults = musdelaycalc;

                // The bar type follows the pitch chosen from the transducer.
                string localTableName = barstep == BARSTEPSHORT ? "Short" : "Long";

                // An enabled alternative distance overrides the bar: no bar type or hole, and the
                // front distance is the entered value.
                if (parameterList[(int)ParameterIndex.Status].ParameterValue == Utils.Description(Status.Enable))
                {
                    localTableName = "";
                    result_barindex = 0;
                    result_realdistfront = parameterList[(int)ParameterIndex.Distance].ParameterFloatValue;
                }

                // These two type names, and Z mounting below, also clear the bar type and hole.
                if (parameterList[(int)ParameterIndex.TransducerType].ParameterValue == "XUC-FW-F05" | parameterList[(int)ParameterIndex.TransducerType].ParameterValue == "XUC-PW-F05")
                {
                    localTableName = "";
                    result_barindex = 0;
                }

                if (parameterList[(int)ParameterIndex.MountType].ParameterValue == Utils.Description(MountingMethod.ZMode))
                {
                    localTableName = "";
                    result_barindex = 0;
                }

                // Holes past the end of the bar, 17 and up on short bars and 18 and up on long
                // bars, also clear the bar type and hole.
                if ((localTableName == "Short" && result_barindex >= 17) || localTableName == "Long" && result_barindex >= 18)
                {
                    // Reset mounting bar info here...
                    localTableName = "";
                    result_barindex = 0;
                }

                try
                {
                    string[] barTable;

                    // Rail labels by hole index; index 0 is empty in both tables. The short table
                    // has 21 entries and the long one 10, so an index past either end hits the
                    // catch and yields an empty label.
                    if (actgauge_transdcr_transducer == XUDC21)
                    {
                        barTable = new[] { "", "", "X-Y", "X-A", "1-A", "1-B", "2-B", "2-C", "3-C", "3-D", "4-D", "4-E", "5-E", "5-F", "6-F", "6-G", "7-G", "7-H", "8-H", "8-I", "9-I" };
                    }
                    else
                    {
                        barTable = new[] { "", "X-Y", "X-A", "X-B", "X-C", "X-D", "X-E", "X-F", "1-F", "2-F" };
                    }

                    result_railindex = barTable[result_barindex];
                }
                catch (IndexOutOfRangeException)
                {
                    result_railindex = "";
                }

                // The computed delay is returned even when the bar fields were cleared.
                return new MountingBarInfo(localTableName, result_barindex, result_railindex, result_realdistfront, scandelayresults);
            }
            catch (Exception)
            {
                // Any failure above, such as an unparsable number, shows the delay-error message
                // and returns "NA" with zeros.
                MessageBox.Show(Translation.messages[(int)Translation.MessagesEnum.MSG_ERR_CALC_DELAY]);
                // Return dummy values
                return new MountingBarInfo("NA", 0, "", 0.00, 0.00);
            }

        }

        /// <summary>
        /// Maps a type name by its last two characters, "21", "20", "10" or "05"; any other ending,
        /// e.g. "F40", falls back to XUDC21. A null name throws.
        /// </summary>
        public int GetTransducerType(string transducer)
        {
            int transducerIndex = XUDC21;

            if (transducer.EndsWith("21"))
                transducerIndex = XUDC21;
            else if (transducer.EndsWith("20"))
                transducerIndex = XUDC20;
            else if (transducer.EndsWith("10"))
                transducerIndex = XUDC10;
            else if (transducer.EndsWith("05"))
                transducerIndex = XUDC05;

            return transducerIndex;
        }

        /// <summary>
        /// Converts to millimetres by multiplying with factor(MM) / factor(currentUnit) from the
        /// shared factor table; for MM itself this is 1.
        /// </summary>
        public double GetDimensionInBaseUnit(double inputValue, string currentUnit)
        {
            var inputUnitFactor = DataProvider.Instance.DimensionUnitFactors[Utils.Description(DimensionUnit.MM)] / DataProvider.Instance.DimensionUnitFactors[currentUnit];
            return inputValue * (double)inputUnitFactor;
        }

        /// <summary>
        /// Same scheme for speeds, with metres per second as the base unit.
        /// </summary>
        public double GetVelocityInBaseUnit(double inputValue, string currentUnit)
        {
            var inputUnitFactor = DataProvider.Instance.VelocityUnitFactors[Utils.Description(VelocityUnit.M_S)] / DataProvider.Instance.VelocityUnitFactors[currentUnit];
            return inputValue * (double)inputUnitFactor;
        }

        #endregion
    }
}
