namespace CrossFireHost
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using CalmeLio.Client.Garmeria.ClientComponent;
    using SoftwareHouse.CrossFire.Client.Core;
    using SoftwareHouse.CrossFire.Client.VideoClientComponents;
    using SoftwareHouse.CrossFire.Common.ClientInterfaceLayer;
    using SoftwareHouse.CrossFire.Common.Core;

    /// <summary>
    /// The host's edit window: the object's name and enable box above its client component's edit
    /// control, and Save, which lets the control check the object, stores it and tells the control.
    /// </summary>
    public class EditWindow : Form
    {
        private readonly DataServiceObject _edited;

        private readonly Control _editor;

        private readonly TextBox _name = new TextBox { Name = "nameTextBox", Location = new Point(60, 8), Width = 200 };

        private readonly CheckBox _enabled = new CheckBox { Name = "Set Enabled?", Text = "Enabled", Location = new Point(280, 8) };

        public EditWindow(DataServiceObject edited, Control editor)
        {
            _edited = edited;
            _editor = editor;
            Text = edited.Name;
            Size = new Size(600, 560);
            _name.Text = edited.Name;
            _enabled.Checked = (bool)edited.GetType().GetProperty("Enabled").GetValue(edited, null);
            Panel top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.AddRange(new Control[] { new Label { Text = "Name", Location = new Point(8, 11), AutoSize = true }, _name, _enabled });
            Button save = new Button { Text = "Save", Location = new Point(8, 6) };
            Button cancel = new Button { Text = "Cancel", Location = new Point(90, 6) };
            save.Click += (sender, e) => Save();
            cancel.Click += (sender, e) => { ((IClientComponentControlEvents)_editor).Canceled(this, EventArgs.Empty); Close(); };
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            bottom.Controls.AddRange(new Control[] { save, cancel });
            editor.Dock = DockStyle.Fill;
            Controls.AddRange(new Control[] { editor, top, bottom });
        }

        /// <summary>
        /// Opens the edit control of the object's client component, found by its ClientComponent
        /// attribute, in an edit window.
        /// </summary>
        public static void Open(DataServiceObject edited)
        {
            Type component = typeof(GarmeriaServerClientComponent).Assembly.GetTypes().First(t => t.GetCustomAttributes(typeof(ClientComponentAttribute), false).Cast<ClientComponentAttribute>().Any(a => a.ObjectType == edited.GetType()));
            PropertyInfo editUI = component.GetProperties().First(p => p.IsDefined(typeof(ClientComponentEditUIAttribute), false));
            Control editor = (Control)editUI.GetValue(Activator.CreateInstance(component), null);
            ((VideoControlBase)editor).DataObject = edited;
            if (Type.GetType("Mono.Runtime") != null && HoldsActiveX(editor))
            {
                Console.WriteLine("The " + editor.GetType().Name + " holds an ActiveX control, which cannot be shown on Mono");
                return;
            }
            using (EditWindow window = new EditWindow(edited, editor))
            {
                window.ShowDialog();
            }
        }

        /// <summary>
        /// Lets the edit control check the object; unless it cancels, the edited values are
        /// written into the object, which is stored, and the control is told. True when saved.
        /// </summary>
        public bool Save()
        {
            _edited.Name = _name.Text;
            _edited.GetType().GetProperty("Enabled").SetValue(_edited, _enabled.Checked, null);
            SaveObjectEventArgs args = new SaveObjectEventArgs(SaveOption.Save);
            ((IClientComponentControlEvents)_editor).Saving(this, args);
            if (args.CancelArgs.Cancel)
            {
                Console.WriteLine("Save of " + _edited.Name + " cancelled");
                return false;
            }
            WriteValues(_editor);
            ClientServerConnection.Instance.PersistObject(_edited, null);
            Console.WriteLine("Saved " + _edited.Name);
            ((IClientComponentControlEvents)_editor).Saved(this, args);
            Close();
            return true;
        }

        private static bool HoldsActiveX(Control parent)
        {
            return parent.Controls.Cast<Control>().Any(c => c is AxHost || HoldsActiveX(c));
        }

        private static void WriteValues(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    binding.WriteValue();
                }
                WriteValues(control);
            }
        }
    }
}
