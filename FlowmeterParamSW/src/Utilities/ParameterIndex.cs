/*
 * Gives each parameter slot a fixed number from 0 to 132, without gaps. The numbers are grouped
 * into sections, each starting with a ...Header member followed by that section's entries. Because
 * the values are explicit and consecutive, inserting a member anywhere but the end means
 * renumbering every later one.
 */
namespace FlowmeterParamSW.Utilities
{
    public enum ParameterIndex
    {

        /// <summary>
        /// Transducer section: entries 1 to 5.
        /// </summary>
        TransducerParameterHeader = 0, // 0

        TransducerType = 1, // 1

        MountType = 2, // 2

        NumberOfSamples = 3, // 3

        SendCode = 4, // 4

        Delay = 5, // 5

        /// <summary>
        /// Medium section: fluid type and its properties, 7 to 11.
        /// </summary>
        MediumParameterHeader = 6, // 6

        FluidType = 7, // 7

        FluidSpeedSound = 8, // 8

        KinematicViscosity = 9, // 9

        HeatCapacity = 10, // 10

        Density = 11, // 11

        /// <summary>
        /// First of two pipe headers; this one covers 13 to 17, while PipeParametersHeader at 105
        /// opens the expert pipe entries.
        /// </summary>
        PipeParametersHeader1 = 12, // 12

        Pipe = 13, // 13

        Circumference = 14, // 14

        Diameter = 15, // 15

        PipeThickness = 16, // 16

        PipeSpeedSound = 17, // 17

        /// <summary>
        /// First lining header, covering 19 to 21; LiningParametersHeader at 108 is the second.
        /// </summary>
        LiningParametersHeader1 = 18, // 18

        Lining = 19, // 19

        LiningThickness = 20, // 20

        LiningSpeedSound = 21, // 21

        FlowParametersHeader = 22, // 22

        FlowDamping = 23, // 23

        CutoffFlow = 24, // 24

        LamdaCorrection = 25, // 25

        DtCorrection = 26, // 26

        Offset = 27, // 27

        /// <summary>
        /// Unit section: 29 to 34.
        /// </summary>
        UnitParametersHeader = 28, // 28

        FlowUnit = 29, // 29

        TotalFlowUnit = 30, // 30

        FluidVelocityUnit = 31, // 31

        PowerUnit = 32, // 32

        HeatUnit = 33, // 33

        PipeDimensionUnit = 34, // 34

        IOParametersHeader = 35, // 35

        /// <summary>
        /// Each analog output takes three consecutive slots: the output itself, then its 4 mA and
        /// 20 mA entries, so output 2 starts at 39.
        /// </summary>
        AnalogOutput1 = 36, // 36

        AnalogOutput1_4ma = 37, // 37

        AnalogOutput1_20ma = 38, // 38

        AnalogOutput2 = 39, // 39

        AnalogOutput2_4ma = 40, // 40

        AnalogOutput2_20ma = 41, // 41

        Relay = 42, // 42

        MinimumValue = 43, // 43

        MaximumValue = 44, // 44

        PT100ParametersHeader = 45, // 45

        PT100Damping = 46, // 46

        OffsetT1 = 47, // 47

        OffsetT2 = 48, // 48

        OffsetDifference = 49, // 49


        ImpulseParametersHeader = 50, // 50

        ImpulseOutputType = 51, // 51

        ImpulseLength = 52, // 52

        ImpulseValue = 53, // 53

        TotalizerImpulseType = 54, // 54

        NumberOfImpulses = 55, // 55

        ImpulseStart = 56, // 56

        ImpulseSignalType = 57, // 57


        /// <summary>
        /// General section: runs 59 to 68, including the MC and MUS entries.
        /// </summary>
        GeneralParametersHeader = 58, // 58

        Language = 59, //Sprachenpacket 59

        AutoWindow = 60, // 60

        LcdBrightness = 61, // 61

        MC_FirmwareVersion = 62, //62

        MC_ProductionDate = 63, //63

        MUS_Class = 64, // 64

        MUS_Type = 65, // 65

        MUS_FirmwareVersion = 66, // 66

        MUS_SerialNo = 67, // 67

        MUS_ProductionDate = 68, // 68


        FlowCorrectionParametersHeader = 69, // 69

        /// <summary>
        /// Ten velocity points, 70 to 79, pair with FlowCorrection1 to 10 at 80 to 89. The
        /// correction for point N sits at the velocity index plus 10; for example, FlowVelocity3 is
        /// 72 and FlowCorrection3 is 82.
        /// </summary>
        FlowVelocity1 = 70, // 70

        FlowVelocity2 = 71, // 71

        FlowVelocity3 = 72, // 72

        FlowVelocity4 = 73, // 73

        FlowVelocity5 = 74, // 74

        FlowVelocity6 = 75, // 75

        FlowVelocity7 = 76, // 76

        FlowVelocity8 = 77, // 77

        FlowVelocity9 = 78, // 78

        FlowVelocity10 = 79, // 79


        FlowCorrection1 = 80, // 80

        FlowCorrection2 = 81, // 81

        FlowCorrection3 = 82, // 82

        FlowCorrection4 = 83, // 83

        FlowCorrection5 = 84, // 84

        FlowCorrection6 = 85, // 85

        FlowCorrection7 = 86, // 86

        FlowCorrection8 = 87, // 87

        FlowCorrection9 = 88, // 88

        FlowCorrection10 = 89, // 89


        AnalogOutputCorrectionParametersHeader = 90, // 90

        AnalogOutput1Correction_4ma = 91, // 91

        AnalogOutput1Correction_20ma = 92, // 92

        AnalogOutput2Correction_4ma = 93, // 93

        AnalogOutput2Correction_20ma = 94, // 94


        /// <summary>
        /// Expert section: 96 to 104. The pipe, lining, alternate distance, analog input correction
        /// and analog input headers continue the numbering after it.
        /// </summary>
        ExpertParametersHeader = 95, // 95

        Burnout = 96, // 96

        T1Method = 97, // 97

        Gain = 98, // 98

        QualityK2 = 99, // 99

        XdcrFreq = 100, // 100

        CO_Active = 101, // 101

        CO_Trigger = 102, // 102

        CO_TV = 103, // 103

        CO_TN = 104, //104

        PipeParametersHeader = 105, // 105

        PipePoissonNumber = 106, // 106

        PipeThermalCoefficient = 107, // 107

        LiningParametersHeader = 108, // 108

        LiningPoissonNumber = 109, // 109

        LiningThermalCoefficient = 110, // 110

        AlternateTransDistHeader = 111, // 111

        Status = 112, // 112

        Distance = 113, // 113

        AnalogInputCorrectionParametersHeader = 114, // 114

        AnalogInput1Correction_4ma = 115, // 115

        AnalogInput1Correction_20ma = 116, // 116

        AnalogInput2Correction_4ma = 117, // 117

        AnalogInput2Correction_20ma = 118, // 118


        IOAnalogInputParametersHeader = 119, // 119

        /// <summary>
        /// Analog inputs use the same three-slot layout as the outputs: 120 to 122 for input 1 and
        /// 123 to 125 for input 2.
        /// </summary>
        AnalogInput1 = 120, //120

        AnalogInput1_4ma = 121, // 121

        AnalogInput1_20ma = 122, // 122

        AnalogInput2 = 123, // 123

        AnalogInput2_4ma = 124, // 124

        AnalogInput2_20ma = 125, // 125


        GaugeRoughnessParametersHeader = 126, // 126

        GaugeRoughness = 127, //127

        /// <summary>
        /// Last section: 129 to 132. A parameter appended after CompensationTemperature takes 133.
        /// </summary>
        GaugeTemperatureParametersHeader = 128, // 128

        TemperatureUnit = 129, // 129

        CompensationStatus = 130, // 130

        CompensationType = 131, // 131

        CompensationTemperature = 132, // 132

    }
}
