/*
 * Forwards view-related calls from a Windows Forms AxHost wrapper to the ActiveX control object
 * held in ocx. Each method first checks ocx, and if it is null throws InvalidActiveXStateException
 * naming the method and marking the failure as a method invocation. Otherwise it passes its
 * arguments unchanged and hands back whatever the control returns, with no caching or conversion.
 * The methods share no state besides ocx and impose no call order among themselves.
 */
namespace AxWelriLix {
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using stdole;


    public partial class AxDigiLiveCore : AxHost {
        public virtual WelriLix.TxUserFeatures GetUserFeatures() {
            // A null ocx means no underlying control instance is attached, so the check turns that
            // into an AxHost-specific exception instead of a NullReferenceException.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserFeatures", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            WelriLix.TxUserFeatures retVal = this.ocx.GetUserFeatures();
            return retVal;
        }
        
        /// <summary>
        /// The boolean result comes straight from the control; the wrapper neither checks the
        /// screen style nor validates the name.
        /// </summary>
        public virtual bool MatrixDeleteView(int @screenStyle, string @name) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixDeleteView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.MatrixDeleteView(@screenStyle, @name);
            return retVal;
        }
        
        public virtual string GetMatrixCurrentViewData() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixCurrentViewData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetMatrixCurrentViewData();
            return retVal;
        }
        
        public virtual void MatrixLoadView(string @viewName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixLoadView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MatrixLoadView(@viewName);
        }
        
        /// <summary>
        /// The int returned is the control's own value, passed back without mapping or range
        /// checks.
        /// </summary>
        public virtual int MatrixSaveView(string @name, string @data, int @saveType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MatrixSaveView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MatrixSaveView(@name, @data, @saveType);
            return retVal;
        }
        
        public virtual void SetMatrixSelectable(bool @selectable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetMatrixSelectable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMatrixSelectable(@selectable);
        }
        
        public virtual string GetMatrixCurrentViewName() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetMatrixCurrentViewName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.GetMatrixCurrentViewName();
            return retVal;
        }
        
        /// <summary>
        /// Uses the same screen style id that GetUserView takes, so a caller can pair the count
        /// with per-index lookups.
        /// </summary>
        public virtual int GetUserViewCount(int @screenStyleID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserViewCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetUserViewCount(@screenStyleID);
            return retVal;
        }
        
        /// <summary>
        /// The control fills userView through the out argument, and the wrapper inspects neither it
        /// nor the returned flag.
        /// </summary>
        public virtual bool GetUserView(int @screenStyleID, int @index, out WelriLix.TxUserView @userView) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetUserView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetUserView(@screenStyleID, @index, out @userView);
            return retVal;
        }
    }
}
