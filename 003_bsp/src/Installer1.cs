using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;

namespace AxialGenerator
{
    /// <summary>
    /// RunInstaller(true) makes installer tools pick up this class and call Install and Uninstall.
    /// </summary>
    [RunInstaller(true)]
    public class Installer1 : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components = null;

        public Installer1()
        {
            // This call is required by the Designer.
            InitializeComponent();
        }

        // The Dispose override is required to clean up the component list.
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null ) 
                components.Dispose();
        
            // The base class must still dispose its own resources after the container is released.
            base.Dispose( disposing );
        }

        // The Install method registers the assembly.
        public override void Install(IDictionary stateSaver)
        {
            // Call the Install method.
            base.Install(stateSaver);
            // Create a registration services instance.
            System.Runtime.InteropServices.RegistrationServices myRS = new System.Runtime.InteropServices.RegistrationServices();
            // Register the assembly.
            myRS.RegisterAssembly(this.GetType().Assembly, System.Runtime.InteropServices.AssemblyRegistrationFlags.SetCodeBase);
        }

        // The Uninstall method unregisters the assembly.
        public override void Uninstall(IDictionary savedState)
        {
            // Call the Uninstall method.
            base.Uninstall(savedState);
            // Create a registration services instance.
            System.Runtime.InteropServices.RegistrationServices myRS = new System.Runtime.InteropServices.RegistrationServices();
            // Call the UnregisterAssembly method to unregister the assembly.
            myRS.UnregisterAssembly(this.GetType().Assembly);
        }

        /// <summary>
        /// This creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
