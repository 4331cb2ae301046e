/*
 * Speed input box with m/s as the base unit, also listing m/h, km/h and cm/min paired with their
 * m/s equivalents.
 */
using System.Windows.Forms;

namespace DalnoTra
{
    public partial class SpeedInputBox : UnitInputBox
    {
        public SpeedInputBox()
        {
            InitializeComponent();
            AddUnit("m/s", 1.0);
            UnitSelectedIndex = 0;
            AddUnit("m/h", 0.000278);
            AddUnit("km/h", 0.278);
            AddUnit("cm/min", 0.0001667);
        }
    }
}
