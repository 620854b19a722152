/*
 * Report parameter control that collects retirement ages for men and women as text, exposes them
 * as integers with 65/60 fallbacks, and checks them in ValidateValues, optionally adding a
 * caller-supplied check. Setters return the control so calls can be chained after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IXDARIA.Core;

namespace IXDARIA.SysaVio.Reports.Forms
{
    public partial class PensionAgesParameter : ReportParameterBase
    {
        /// <summary>
        /// Optional extra check set via SetValidator; it receives the parsed ages (null when
        /// unparseable) and returns a message.
        /// </summary>
        private Func<int?, int?, string> _validateFn = null;

        public PensionAgesParameter()
            : base()
        {
            InitializeComponent();

            tbMen.Text = "65";
            tbWomen.Text = "60";
        }

        public PensionAgesParameter SetDisable()
        {
            this.tbMen.Enabled = false;
            this.tbWomen.Enabled = false;
            return this;
        }

        /// <summary>
        /// Falls back to 65 when the text yields no number, so an invalid entry still gives a
        /// value.
        /// </summary>
        public int MenAge { get { return this.tbMen.Text.ToIntSafely() ?? 65; } }

        public int WomenAge { get { return this.tbWomen.Text.ToIntSafely() ?? 60; } }

        public PensionAgesParameter SetDefaults(int menAge, int womenAge)
        {
            this.tbMen.Text = menAge.ToString();
            this.tbWomen.Text = womenAge.ToString();

            return this;
        }

        public PensionAgesParameter SetValidator(Func<int?, int?, string> validateFn)
        {
            this._validateFn = validateFn;
            return this;
        }

        public override string ValidateValues()
        {
            var msgs = new List<string>();

            var menAge = this.tbMen.Text.ToIntSafely();
            var womenAge = this.tbWomen.Text.ToIntSafely();

            // Both bounds are exclusive: 17 to 99 pass, while 16, 100 or empty text add a message.
            if (menAge == null || menAge <= 16 || menAge >= 100)
                msgs.Add(" - Возраст выхода на пенсию мужчин должен быть в пределах от 16 до 100");

            if (womenAge == null || womenAge <= 16 || womenAge >= 100)
                msgs.Add(" - Возраст выхода на пенсию женщин должен быть в пределах от 16 до 100");

            if (_validateFn != null) msgs.Add(_validateFn(menAge, womenAge));

            // Null signals success; otherwise the messages are joined one per line.
            if (!msgs.Any()) return null;
            else return string.Join("\r\n", msgs.ToArray());
        }
    }
}
