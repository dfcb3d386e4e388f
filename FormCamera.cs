/*
 * Keeps seven camera settings of a mixer object's OpenGL view in step with paired track bars and
 * numeric boxes. UpdateProperties reads each setting as a string through GetInternalProps and
 * fills both controls. The two handlers write a user's change back through SetInternalProps and
 * copy it to the partner control. Angles map one to one onto their track bars, while distance and
 * centre values are scaled by ten so that a -100..100 bar covers the numeric range of -10..10.
 * m_pMixerObject must be assigned before the form is shown or refreshed.
 */
using System;
using System.Windows.Forms;

namespace MGVideoMixerApp
{
    public partial class FormCamera : Form
    {
        /// <summary>
        /// The mixer object whose "open-gl::" properties the form reads and writes; every handler
        /// dereferences it without a null check.
        /// </summary>
        public MGVIDEOMIXERLib.IMGObject_I m_pMixerObject;

        public FormCamera()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting a NumericUpDown.Value to a new number raises ValueChanged, so each read also
        /// passes through numericX_ValueChanged and writes the value straight back. A value outside
        /// a track bar's range throws, and the empty catch then skips all later properties.
        /// </summary>
        public void UpdateProperties()
        {
            try
            {
                string value;
                m_pMixerObject.GetInternalProps("open-gl::camera-angle-horz", out value);
                trackBarH.Value = (int)Convert.ToDouble(value);
                numericH.Value = (decimal)Convert.ToDouble(value);

                m_pMixerObject.GetInternalProps("open-gl::camera-angle-vert", out value);
                trackBarV.Value = (int)Convert.ToDouble(value);
                numericV.Value = (decimal)Convert.ToDouble(value);

                m_pMixerObject.GetInternalProps("open-gl::camera-distance", out value);
                // Truncates after scaling, so "2.35" puts the bar at 23 while the box keeps 2.35,
                // and "-2.35" gives -23.
                trackBarZ.Value = (int)(Convert.ToDouble(value) * 10);
                numericZ.Value = (decimal)Convert.ToDouble(value);

                m_pMixerObject.GetInternalProps("open-gl::camera-rotate", out value);
                trackBarR.Value = (int)Convert.ToDouble(value);
                numericR.Value = (decimal)Convert.ToDouble(value);

                m_pMixerObject.GetInternalProps("open-gl::center-x", out value);
                trackBarPX.Value = (int)(Convert.ToDouble(value) * 10);
                numericPX.Value = (decimal)Convert.ToDouble(value);

                m_pMixerObject.GetInternalProps("open-gl::center-y", out value);
                trackBarPY.Value = (int)(Convert.ToDouble(value) * 10);
                numericPY.Value = (decimal)Convert.ToDouble(value);

                m_pMixerObject.GetInternalProps("open-gl::center-z", out value);
                trackBarPZ.Value = (int)(Convert.ToDouble(value) * 10);
                numericPZ.Value = (decimal)Convert.ToDouble(value);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides rather than closes, so the same instance and its mixer reference can be shown
        /// again.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Track bar values are whole numbers. Each branch formats the value with two decimals,
        /// sends that text to the mixer, then parses the same text into the box. Formatting and
        /// parsing both use the current culture, so the round trip matches.
        /// </summary>
        private void trackBarX_Scroll(object sender, EventArgs e)
        {
            string value;

            if (sender == trackBarH)
            {
                value = ((double)trackBarH.Value).ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::camera-angle-horz", value);
                // Changing the box raises ValueChanged, which sends the same value a second time
                // and sets the bar to the value it already holds.
                numericH.Value = (decimal)Convert.ToDouble(value);
            }
            else if (sender == trackBarV)
            {
                value = ((double)trackBarV.Value).ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::camera-angle-vert", value);
                numericV.Value = (decimal)Convert.ToDouble(value);
            }
            else if (sender == trackBarZ)
            {
                // A bar position of 23 becomes "2.30", so distance moves in steps of 0.1.
                value = ((double)trackBarZ.Value / 10).ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::camera-distance", value);
                numericZ.Value = (decimal)Convert.ToDouble(value);
            }
            else if (sender == trackBarR)
            {
                value = ((double)trackBarR.Value).ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::camera-rotate", value);
                numericR.Value = (decimal)Convert.ToDouble(value);
            }
            else if (sender == trackBarPX)
            {
                value = ((double)trackBarPX.Value / 10).ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::center-x", value);
                numericPX.Value = (decimal)Convert.ToDouble(value);
            }
            else if (sender == trackBarPY)
            {
                value = ((double)trackBarPY.Value / 10).ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::center-y", value);
                numericPY.Value = (decimal)Convert.ToDouble(value);
            }
            else if (sender == trackBarPZ)
            {
                value = ((double)trackBarPZ.Value / 10).ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::center-z", value);
                numericPZ.Value = (decimal)Convert.ToDouble(value);
            }       
        }

        /// <summary>
        /// Independent ifs, but only the branch matching the sender runs. Setting a track bar's
        /// Value from code does not raise Scroll, so the chain stops here.
        /// </summary>
        private void numericX_ValueChanged(object sender, EventArgs e)
        {
            string value;

            if (sender == numericH)
            {
                value = numericH.Value.ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::camera-angle-horz", value);
                trackBarH.Value = (int)Convert.ToDouble(value);
            }

            if (sender == numericV)
            {
                value = numericV.Value.ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::camera-angle-vert", value);
                trackBarV.Value = (int)Convert.ToDouble(value);
            }

            if (sender == numericZ)
            {
                value = numericZ.Value.ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::camera-distance", value);
                // A box value of -1.25 sends "-1.25" and sets the bar to (int)(-12.5) = -12.
                trackBarZ.Value = (int)(Convert.ToDouble(value) * 10);
            }

            if (sender == numericR)
            {
                value = numericR.Value.ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::camera-rotate", value);
                trackBarR.Value = (int)Convert.ToDouble(value);
            }

            if (sender == numericPX)
            {
                value = numericPX.Value.ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::center-x", value);
                trackBarPX.Value = (int)(Convert.ToDouble(value) * 10);
            }

            if (sender == numericPY)
            {
                value = numericPY.Value.ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::center-y", value);
                trackBarPY.Value = (int)(Convert.ToDouble(value) * 10);
            }

            if (sender == numericPZ)
            {
                value = numericPZ.Value.ToString("0.00");
                m_pMixerObject.SetInternalProps("open-gl::center-z", value);
                trackBarPZ.Value = (int)(Convert.ToDouble(value) * 10);
            }
        }
    }
}
