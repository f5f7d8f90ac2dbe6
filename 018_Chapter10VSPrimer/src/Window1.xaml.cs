/*
 * Connects Window1 to its XAML markup. InitializeComponent loads the window1.xaml resource once,
 * guarded by _contentLoaded, and during loading the WPF loader calls Connect for the elements it
 * wires up. Connect uses the numeric connection id to store each element in its matching field
 * and, for the eight buttons, to attach the Click handlers defined in Window1.cs. These fields
 * stay null until InitializeComponent has run, so the constructor must call it before using any
 * control.
 */
namespace Chapter_10_VSPrimer
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    

    /// <summary>
    /// Window1
    /// </summary>
    public partial class Window1 : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {

        /// <summary>
        /// Receives the Window1 instance passed for connection id 1.
        /// </summary>
        internal Chapter_10_VSPrimer.Window1 Window;

        internal System.Windows.Controls.Grid LayoutRoot;

        internal System.Windows.Controls.Button btnShowResult;

        internal System.Windows.Controls.Button btnMakeCar;

        internal System.Windows.Controls.Button btnCarDetails;

        internal System.Windows.Controls.Button btnCallMethods;

        internal System.Windows.Controls.Button btnOpenDoor;

        internal System.Windows.Controls.Button btnListMaker;

        internal System.Windows.Controls.Button btnMakeCars;

        internal System.Windows.Controls.Button btnUpdateServiceStatus;

        internal System.Windows.Controls.TextBox txtResult;

        internal Chapter_10_VSPrimer.ChildControl childControl;

        internal System.Windows.Controls.RadioButton radBronco;

        internal System.Windows.Controls.RadioButton radMustang;

        /// <summary>
        /// Set on first load so that a repeated InitializeComponent returns early instead of
        /// loading the XAML twice.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Chapter_10_VSPrimer;component/window1.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\Window1.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds a delegate of the given type bound to the named instance method of this window;
        /// Delegate.CreateDelegate throws if no matching method exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal System.Delegate _CreateDelegate(System.Type delegateType, string handler)
        {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            // Each id stands for one element of the markup. Ids 3 to 10 also subscribe Click, so
            // if the markup and this switch disagree, the wrong field is filled or the wrong
            // handler is attached.
            switch (connectionId)
            {
            case 1:
            this.Window = ((Chapter_10_VSPrimer.Window1)(target));
            return;
            case 2:
            // LayoutRoot, txtResult and childControl are only stored here; no handler is attached
            // to them.
            this.LayoutRoot = ((System.Windows.Controls.Grid)(target));
            return;
            case 3:
            this.btnShowResult = ((System.Windows.Controls.Button)(target));
            
            #line 11 "..\..\Window1.xaml"
            this.btnShowResult.Click += new System.Windows.RoutedEventHandler(this.btnShowResult_Click);
            
            #line default
            #line hidden
            return;
            case 4:
            this.btnMakeCar = ((System.Windows.Controls.Button)(target));
            
            #line 12 "..\..\Window1.xaml"
            this.btnMakeCar.Click += new System.Windows.RoutedEventHandler(this.btnMakeCar_Click);
            
            #line default
            #line hidden
            return;
            case 5:
            this.btnCarDetails = ((System.Windows.Controls.Button)(target));
            
            #line 13 "..\..\Window1.xaml"
            this.btnCarDetails.Click += new System.Windows.RoutedEventHandler(this.btnCarDetails_Click);
            
            #line default
            #line hidden
            return;
            case 6:
            this.btnCallMethods = ((System.Windows.Controls.Button)(target));
            
            #line 15 "..\..\Window1.xaml"
            this.btnCallMethods.Click += new System.Windows.RoutedEventHandler(this.btnCallMethods_Click);
            
            #line default
            #line hidden
            return;
            case 7:
            this.btnOpenDoor = ((System.Windows.Controls.Button)(target));
            
            #line 17 "..\..\Window1.xaml"
            this.btnOpenDoor.Click += new System.Windows.RoutedEventHandler(this.btnOpenDoor_Click);
            
            #line default
            #line hidden
            return;
            case 8:
            this.btnListMaker = ((System.Windows.Controls.Button)(target));
            
            #line 19 "..\..\Window1.xaml"
            this.btnListMaker.Click += new System.Windows.RoutedEventHandler(this.btnListMaker_Click);
            
            #line default
            #line hidden
            return;
            case 9:
            this.btnMakeCars = ((System.Windows.Controls.Button)(target));
            
            #line 20 "..\..\Window1.xaml"
            this.btnMakeCars.Click += new System.Windows.RoutedEventHandler(this.btnMakeCars_Click);
            
            #line default
            #line hidden
            return;
            case 10:
            this.btnUpdateServiceStatus = ((System.Windows.Controls.Button)(target));
            
            #line 21 "..\..\Window1.xaml"
            this.btnUpdateServiceStatus.Click += new System.Windows.RoutedEventHandler(this.btnUpdateServiceStatus_Click);
            
            #line default
            #line hidden
            return;
            case 11:
            this.txtResult = ((System.Windows.Controls.TextBox)(target));
            return;
            case 12:
            this.childControl = ((Chapter_10_VSPrimer.ChildControl)(target));
            return;
            case 13:
            // Update Service Status checks only this button, and any state other than checked
            // falls back to Mustang.
            this.radBronco = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 14:
            this.radMustang = ((System.Windows.Controls.RadioButton)(target));
            return;
            }
            // Reached only for an id outside 1..14, since every listed case returns first; such an
            // id marks the content as loaded.
            this._contentLoaded = true;
        }
    }
}
