using System;

namespace DalnoTra
{
    // Unit input boxes: each adds its units with the number of SI units one of them holds, the SI
    // unit first and selected by default.

    /// <summary>Input box for angle, SI unit rad.</summary>
    public class AngleInputBox : UnitInputBox
    {
        public AngleInputBox()
        {
            AddUnit("rad", 1);
            UnitSelectedIndex = 0;
            AddUnit("°", Math.PI / 180);
        }
    }

    /// <summary>Input box for specific surface of a packing, SI unit m2/m3.</summary>
    public class AreaDensityInputBox : UnitInputBox
    {
        public AreaDensityInputBox()
        {
            AddUnit("m2/m3", 1);
            UnitSelectedIndex = 0;
            AddUnit("cm2/cm3", 100);
        }
    }

    /// <summary>Input box for area, SI unit m2.</summary>
    public class AreaInputBox : UnitInputBox
    {
        public AreaInputBox()
        {
            AddUnit("m2", 1);
            UnitSelectedIndex = 0;
            AddUnit("cm2", 0.0001);
            AddUnit("mm2", 0.000001);
        }
    }

    /// <summary>Input box for mass per area, SI unit kg/m2.</summary>
    public class AreaLoadInputBox : UnitInputBox
    {
        public AreaLoadInputBox()
        {
            AddUnit("kg/m2", 1);
            UnitSelectedIndex = 0;
            AddUnit("g/m2", 0.001);
        }
    }

    /// <summary>Input box for density, SI unit kg/m3.</summary>
    public class DensityInputBox : UnitInputBox
    {
        public DensityInputBox()
        {
            AddUnit("kg/m3", 1);
            UnitSelectedIndex = 0;
            AddUnit("g/cm3", 1000);
            AddUnit("t/m3", 1000);
        }
    }

    /// <summary>Input box for dimensionless number or fraction.</summary>
    public class FractionInputBox : UnitInputBox
    {
        public FractionInputBox()
        {
            AddUnit("-", 1);
            UnitSelectedIndex = 0;
            AddUnit("%", 0.01);
        }
    }

    /// <summary>Input box for length, SI unit m.</summary>
    public class LengthInpuBox : UnitInputBox
    {
        public LengthInpuBox()
        {
            AddUnit("m", 1);
            UnitSelectedIndex = 0;
            AddUnit("mm", 0.001);
            AddUnit("cm", 0.01);
            AddUnit("in", 0.0254);
            AddUnit("ft", 0.3048);
        }
    }

    /// <summary>Input box for mass flow, SI unit kg/s.</summary>
    public class MassFlowInputBox : UnitInputBox
    {
        public MassFlowInputBox()
        {
            AddUnit("kg/s", 1);
            UnitSelectedIndex = 0;
            AddUnit("kg/h", 1 / 3600.0);
            AddUnit("kg/day", 1 / 86400.0);
            AddUnit("g/h", 1 / 3600000.0);
        }
    }

    /// <summary>Input box for mass, SI unit kg.</summary>
    public class MassInputBox : UnitInputBox
    {
        public MassInputBox()
        {
            AddUnit("kg", 1);
            UnitSelectedIndex = 0;
            AddUnit("g", 0.001);
            AddUnit("t", 1000);
        }
    }

    /// <summary>Input box for oxygen transfer per metre of depth, SI unit m-1.</summary>
    public class OxygenYieldInputBox : UnitInputBox
    {
        public OxygenYieldInputBox()
        {
            AddUnit("m-1", 1);
            UnitSelectedIndex = 0;
            AddUnit("%/m", 0.01);
        }
    }

    /// <summary>Input box for power, SI unit W.</summary>
    public class PowerInputBox : UnitInputBox
    {
        public PowerInputBox()
        {
            AddUnit("W", 1);
            UnitSelectedIndex = 0;
            AddUnit("kW", 1000);
            AddUnit("MW", 1000000);
        }
    }

    /// <summary>Input box for rotational speed, SI unit s-1.</summary>
    public class RPM : UnitInputBox
    {
        public RPM()
        {
            AddUnit("s-1", 1);
            UnitSelectedIndex = 0;
            AddUnit("min-1", 1 / 60.0);
        }
    }

    /// <summary>Input box for time, SI unit s; the year has 365.25 days.</summary>
    public class TimeInputBox : UnitInputBox
    {
        public TimeInputBox()
        {
            AddUnit("s", 1);
            UnitSelectedIndex = 0;
            AddUnit("min", 60);
            AddUnit("h", 3600);
            AddUnit("day", 86400);
            AddUnit("year", 31557600);
        }
    }

    /// <summary>Input box for dynamic viscosity, SI unit Pa.s.</summary>
    public class ViscosityInputBox : UnitInputBox
    {
        public ViscosityInputBox()
        {
            AddUnit("Pa.s", 1);
            UnitSelectedIndex = 0;
            AddUnit("mPa.s", 0.001);
            AddUnit("P", 0.1);
        }
    }

    /// <summary>Input box for mass concentration in a volume, SI unit kg/m3.</summary>
    public class VolConInputBox : UnitInputBox
    {
        public VolConInputBox()
        {
            AddUnit("kg/m3", 1);
            UnitSelectedIndex = 0;
            AddUnit("mg/l", 0.001);
            AddUnit("g/l", 1);
        }
    }

    /// <summary>Input box for volume, SI unit m3.</summary>
    public class VolumeInputBox : UnitInputBox
    {
        public VolumeInputBox()
        {
            AddUnit("m3", 1);
            UnitSelectedIndex = 0;
            AddUnit("l", 0.001);
            AddUnit("ml", 0.000001);
        }
    }

    /// <summary>Input box for acceleration, SI unit m/s2.</summary>
    public class accInputBox : UnitInputBox
    {
        public accInputBox()
        {
            AddUnit("m/s2", 1);
            UnitSelectedIndex = 0;
            AddUnit("ft/s2", 0.3048);
        }
    }

    /// <summary>Input box for volume flow, SI unit m3/s.</summary>
    public class FlowInputBox : UnitInputBox
    {
        public FlowInputBox()
        {
            AddUnit("m3/s", 1);
            UnitSelectedIndex = 0;
            AddUnit("l/s", 0.001);
            AddUnit("m3/h", 1 / 3600.0);
            AddUnit("m3/day", 1 / 86400.0);
            AddUnit("l/h", 1 / 3600000.0);
            AddUnit("l/min", 1 / 60000.0);
        }

        /// <summary>
        /// The volume unit of the selected flow unit, as VolumeInputBox names it: "m3/h" gives
        /// "m3", "l/s" gives "l".
        /// </summary>
        public string AdequateVolumeUnit()
        {
            return UnitText.Substring(0, UnitText.IndexOf('/'));
        }
    }
}
