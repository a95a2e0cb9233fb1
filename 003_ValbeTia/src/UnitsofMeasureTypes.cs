namespace ValbeTia
{
    /// <summary>
    /// Describes a family of units and its base unit. It has no serialize methods, so it is not
    /// sent over the binary stream.
    /// </summary>
    public class UnitsofMeasureTypes
    {

        /// <summary>
        /// The ID of which standard this UOM belongs to.
        /// </summary>
        public int UOM_type_seq { get; set; }

        /// <summary>
        /// The ID of which base unit the UOM.
        /// </summary>
        public int UOM_base_unit_seq { get; set; }

        /// <summary>
        /// The name of the type of the unit of measure.
        /// Ex: Count, Length, Volumn, and Weight
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// The name of the base unit of measure for said type.
        /// Ex: EACH for Count, Foot/Inch for length, etc.
        /// </summary>
        public string UOM_base_unit { get; set; }

    }
}
