/*
 * Lists the selectable fluids, numbered 0 to 16, each labeled English then German after a
 * semicolon.
 */
using System.ComponentModel;

namespace FlowmeterParamSW.Utilities
{
    public enum FluidType
    {
        /// <summary>
        /// The three water entries differ only by the temperature given in their labels.
        /// </summary>
        [Description("Water 20 °C;Wasser 20 °C")]
        Water20C = 0, // 0

        [Description("Water 50 °C;Wasser 50 °C")]
        Water50C = 1, //1

        [Description("Water 100 °C;Wasser 100 °C")]
        Water100C = 2, //2

        [Description("Aceton;Azeton")]
        Aceton = 3, //3

        [Description("Glycol;Glykol")]
        Glycol = 4, //4

        /// <summary>
        /// The water/glycol mixtures 5 to 7 rise in glycol share with their value: 23, 38 and 54
        /// percent.
        /// </summary>
        [Description("Water/Glycol (23%);Wasser/Glykol (23%)")]
        WaterGlycol23P = 5, //5

        [Description("Water/Glycol (38%);Wasser/Glykol (38%)")]
        WaterGlycol38P = 6, //6

        [Description("Water/Glycol (54%);Wasser/Glykol (54%)")]
        WaterGlycol54P = 7, //7

        [Description("Glycerin;Glyzerin")]
        Glycerin = 8, //8

        [Description("Lube Oil;Schmieröl")]
        LubeOil = 9, //9

        [Description("Diesel;Diesel")]
        Diesel = 10, //10

        [Description("Fuel;Benzin")]
        Fuel = 11, //11

        [Description("Crude Oil;Rohöl")]
        CrudeOil = 12, //12

        [Description("Mineral Water;Mineralwasser")]
        MineralWater = 13, //13

        [Description("Beer;Bier")]
        Beer = 14, //14

        [Description("R134a Tetrafluoroethane;R134a Tetrafluorethan")]
        R134ATetrafluoroethane = 15, //15

        /// <summary>
        /// Values are set explicitly, so a new fluid needs its own number; 17 is the next free one.
        /// </summary>
        [Description("User define;Benutzerdefiniert")]
        UserDefined = 16 //16

    }
}
