using System;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated;
using Bentley.LorneRia.DesktopControls.Toolbars;

namespace Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated
{
    /// <summary>
    /// Class that represents a button.
    /// </summary>
    internal class MatrixItem: DependencyObject, IMatrixItem
    {
       
        #region Fields

        /// <summary>
        /// A dependency property so that toggle items can bind it two-way to the owner's state
        /// property. Button and group items stay false unless something sets it.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = 
            DependencyProperty.Register("IsChecked", typeof(bool), typeof(MatrixItem));

        private readonly Int32 mID;

        private readonly Object mOwner;

        private readonly Object mIcon;

        private readonly String mHint;

        private readonly MatrixElements mContent;

        private readonly ItemButtonType mButtonType;

        private readonly String mCommand;

        private readonly Boolean mShadowInverted;

        /// <summary>
        /// Null for toggle and group items, so HasAction is false for them.
        /// </summary>
        private readonly MethodInfo mActionMethod;

        #endregion
               
        #region Properties

        public Boolean IsChecked
        {
            get { return (Boolean)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value);}
        }

        /// <summary>
        /// True only for a group whose collector returned at least one item. Button and toggle
        /// items have null content.
        /// </summary>
        public Boolean HasChild()
        {
            return mContent != null && mContent.Count > 0;
        }

        public Int32 ID
        {
            get { return mID;}
        }

        public Object Icon
        {
            get { return mIcon;}
        }

        public string Hint
        {
            get { return mHint;}
        }

        public ItemButtonType ButtonType
        {
            get { return mButtonType;}
        }
        
        public MatrixElements Content
        {
            get { return mContent;}
        }

        public String Command
        {
            get { return mCommand;}
        }

        public Boolean ShadowInverted
        {
            get { return mShadowInverted;}
        }
	   
        #endregion
        #region Construtors

        /// <summary>
        /// Constructor of the class Button.
        /// </summary>
        /// <param name="Id">Identification of the button.</param>
        /// <param name="Owner">Object that handles the method associated to the button.</param>
        /// <param name="Icon">Icon displayed on the button.</param>
        /// <param name="Hint">Description of the button.</param>
        /// <param name="Command">Command name for the Desingner Keyins to execute.</param>
        /// <param name="ActionMethod">Method that executes the method when the button is pressed.</param>
        public MatrixItem(Int32 Id, 
            Object Owner, 
            Object Icon, 
            string Hint, 
            string Command, 
            MethodInfo ActionMethod)
        {
            mID = Id;
            mOwner = Owner;
            mIcon = Icon;
            mHint = Hint;
            mCommand = Command;
            mButtonType = ItemButtonType.Button;
            mActionMethod = ActionMethod;
            // Content stays null, so HasChild and HasContext report false for plain buttons.
            mContent = null;
        }

        /// <summary>
        /// Constructor of the class Button.
        /// </summary>
        /// <param name="Id">Identification of the button.</param>
        /// <param name="Owner">Object that handles the method associated to the button.</param>
        /// <param name="Icon">Icon displayed on the button.</param>
        /// <param name="Hint">Description of the button.</param>
        /// <param name="Command">Command name for the Desingner Keyins to execute.</param>
        /// <param name="ActionMethod">Method that executes the method when the button is pressed.</param>
        public MatrixItem(Int32 Id, 
            Object Owner, 
            Object Icon, 
            string Hint, 
            string Command, 
            MethodInfo ActionMethod, 
            Boolean ShadowInverted):this(Id, Owner, Icon, Hint, Command, ActionMethod)
        {
            // The chained constructor runs first. This one only adds the shadow flag.
            mShadowInverted = ShadowInverted;
        }
       
        /// <summary>
        /// Constructor of the class Button.
        /// </summary>
        /// <param name="Id">Identification of the button.</param>
        /// <param name="Owner">Object that handles the method associated to the button.</param>
        /// <param name="Icon">Icon displayed on the button.</param>
        /// <param name="Hint">Description of the button.</param>
        /// <param name="Command">Command name for the Desingner Keyins to execute.</param>
        /// <param name="StatePropertyName">Name of the property where the button state is stored.</param>
        public MatrixItem(Int32 Id, 
            Object Owner, Object Icon, 
            string Hint, 
            string Command, 
            string StatePropertyName)
        {
            mID = Id;
            mOwner = Owner;
            mIcon = Icon;
            mHint = Hint;
            mCommand = Command;
            // Toggle items have no action method, so HasAction is false. Their state travels only
            // through the binding below.
            mButtonType = ItemButtonType.Toggle;

            //Apply Binding to the IsChecked Property
            Binding Bind = new Binding(StatePropertyName);
            // The path is resolved against Owner. TwoWay writes a click back to the owner's
            // property. Owner-side changes reach the button only if the owner raises change
            // notification.
            Bind.Source = Owner;
            Bind.Mode = BindingMode.TwoWay;
            BindingOperations.SetBinding(this, IsCheckedProperty, Bind);
        }

        /// <summary>
        /// Constructor of the class Button.
        /// </summary>
        /// <param name="Id">Identification of the button.</param>
        /// <param name="Owner">Object that handles the method associated to the button.</param>
        /// <param name="Icon">Icon displayed on the button.</param>
        /// <param name="Hint">Description of the button.</param>
        /// <param name="Command">Command name for the Desingner Keyins to execute.</param>
        /// <param name="StatePropertyName">Name of the property where the button state is stored.</param>
        public MatrixItem(Int32 Id, 
            Object Owner, 
            Object Icon, 
            string Hint, 
            string Command, 
            string StatePropertyName, 
            Boolean ShadowInverted)
            :this(Id,Owner,Icon,Hint,Command, StatePropertyName)
        {
            mShadowInverted = ShadowInverted;
        }
       
       /// <param name="Id">Identification of the button.</param>
       /// <param name="Icon">Icon displayed on the button.</param>
       /// <param name="Hint">Description of the button.</param>
       /// <param name="Command">Command name for the Desingner Keyins to execute.</param>
       /// <param name="Collector">Method that returns the contents of the button.</param>
        public MatrixItem(Int32 Id, 
            Object Icon, 
            string Hint, 
            string Command, 
            MatrixElementsCollectorDelegate Collector)
        {
            mID = Id;
            mIcon = Icon;
            mHint = Hint;
            mCommand = Command;
            // A group has no owner and no action, so pressing it only opens its content.
            mButtonType = ItemButtonType.Group;
            MatrixItem[] CollectedItems;
            // The collector runs at once, inside the constructor. A group's sub-items, and nested
            // groups recursively, are built when the group is built. It must return an array, even
            // an empty one, because Count reads its Length.
            Collector(out CollectedItems);
            // Array covariance: the same array is reused, not copied.
            IMatrixItem[] Items = CollectedItems;
            mContent = new MatrixElements(Items);
            mActionMethod = null;
        }

        /// <param name="Id">Identification of the button.</param>
        /// <param name="Icon">Icon displayed on the button.</param>
        /// <param name="Hint">Description of the button.</param>
        /// <param name="Command">Command name for the Desingner Keyins to execute.</param>
        /// <param name="Collector">Method that returns the contents of the button.</param>
        public MatrixItem(Int32 Id, 
            Object Icon, 
            string Hint, 
            string Command,  
            Boolean ShadowInverted,
            MatrixElementsCollectorDelegate Collector):this(Id, Icon, Hint, Command, Collector)
        {
            mShadowInverted = ShadowInverted;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Indicates whether button has a method associated.
        /// </summary>
        /// <returns>True if has a method. Otherwise false.</returns>
        public Boolean HasAction()
        {
            // Both are needed because Invoke calls an instance method on mOwner.
            return (mActionMethod != null && mOwner != null);
        }
    
        /// <summary>
        /// Executes the method associated to the button.
        /// </summary>
        public void ExecuteAction()
        {
            if(!HasAction())
            {
                return;
            }

            try
            {
                // The action is invoked with no arguments, so the method must take no parameters.
                mActionMethod.Invoke(mOwner, null); 
            }
            catch (TargetInvocationException ex)
            {
                // Unwraps the reflection wrapper so that callers see the exception thrown by the
                // action itself.
                if (ex.InnerException != null)
                {
                    throw ex.InnerException;
                }
                throw ex;
            } 
        }
       

        #endregion

        #region IMatrixItem Interface
      
        /// <summary>
        /// Mirrors HasChild: true only for non-empty groups.
        /// </summary>
        public Boolean HasContext
        {
            get { return HasChild(); }
        }

        public Boolean IsBackButton
        {
            // A real item is never the back button, so ClickMethod always reports it to the owner.
            get { return false; }
        }

        #endregion

    }
}
