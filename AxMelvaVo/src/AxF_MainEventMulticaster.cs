/*
 * Receives COM event callbacks through MelvaVo.IF_MainEvents and forwards each to the owning
 * AxF_Main, which raises the matching .NET event with itself as sender. Callbacks without
 * arguments pass a fresh EventArgs, while the key-press callback wraps its key in a mutable object
 * and returns the handlers' value through the ref parameter.
 */
namespace AxMelvaVo 
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// No class interface is generated, so COM reaches this object only through the event interface
    /// it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxF_MainEventMulticaster : MelvaVo.IF_MainEvents {
        /// <summary>
        /// Set once by the constructor; every callback raises its event on this control.
        /// </summary>
        private AxF_Main parent;

        public AxF_MainEventMulticaster(AxF_Main parent) {
            this.parent = parent;
        }

        public virtual void OnActivate() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnActivate(parent, e);
        }

        public virtual void OnClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnClick(parent, e);
        }

        public virtual void OnCreate() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnCreate(parent, e);
        }

        public virtual void OnDblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDblClick(parent, e);
        }

        public virtual void OnDestroy() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDestroy(parent, e);
        }

        public virtual void OnDeactivate() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnDeactivate(parent, e);
        }

        /// <summary>
        /// Handlers may change e.key, and copying it back after raising hands their value to the
        /// caller; a handler setting key to 0 makes key 0 on return.
        /// </summary>
        public virtual void OnKeyPress(ref short key) {
            IF_MainEvents_OnKeyPressEvent e = new IF_MainEvents_OnKeyPressEvent(key);
            parent.RaiseOnOnKeyPress(parent, e);
            key = e.key;
        }

        public virtual void OnMouseEnter() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMouseEnter(parent, e);
        }

        public virtual void OnMouseLeave() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnMouseLeave(parent, e);
        }

        public virtual void OnPaint() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnPaint(parent, e);
        }
    }
    
    public class IF_MainEvents_OnKeyPressEvent {    
        /// <summary>
        /// Public and writable so handlers can replace the key before OnKeyPress copies it back.
        /// </summary>
        public short key;

        public IF_MainEvents_OnKeyPressEvent(short key) {
            this.key = key;
        }
    }

    public delegate void IF_MainEvents_OnKeyPressEventHandler(object sender, IF_MainEvents_OnKeyPressEvent e);
}
