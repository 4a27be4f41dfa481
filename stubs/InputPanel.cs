// Stand-in for Microsoft.WindowsCE.Forms (InputPanel, InputMethod), the soft keyboard of a
// Windows CE device. This desktop has no soft input panel: its bounds are empty, the visible
// desktop is the primary screen's working area, and its one input method is the desktop keyboard.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
    public class InputMethod
    {
        public InputMethod(string name, Guid clsid)
        {
            Name = name;
            Clsid = clsid;
        }

        public string Name { get; private set; }

        /// <summary>
        /// The COM class of the input method. The desktop keyboard has none, so it is Guid.Empty.
        /// </summary>
        public Guid Clsid { get; private set; }
    }

    public class InputPanel : Component
    {
        private readonly InputMethod desktopKeyboard = new InputMethod("Keyboard", Guid.Empty);

        public InputPanel(IContainer container)
        {
            container.Add(this);
        }

        public Rectangle Bounds
        {
            get { return Rectangle.Empty; }
        }

        public Rectangle VisibleDesktop
        {
            get { return Screen.PrimaryScreen.WorkingArea; }
        }

        public InputMethod CurrentInputMethod
        {
            get { return desktopKeyboard; }
        }

        public InputMethod[] InputMethods
        {
            get { return new InputMethod[] { desktopKeyboard }; }
        }
    }
}
