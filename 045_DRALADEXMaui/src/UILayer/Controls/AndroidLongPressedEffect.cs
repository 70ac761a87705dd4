/*
 * Lets a MAUI element raise commands on tap and long press on Android by hooking the native view's
 * click events. The effect prefers the platform control and falls back to the container when there
 * is none, and detaching removes the same hooks. The _attached flag keeps repeated attach or
 * detach calls from subscribing or unsubscribing twice.
 */
extern alias android;
using android::Microsoft.Maui.Controls.Platform;
using DRALADEX.Core.Views.CustomControls;
using Android.Views;
using System;

namespace DRALADEX.Maui.UILayer.Controls
{
    public class AndroidLongPressedEffect : PlatformEffect
    {
        private bool _attached;
        public static void Initialize() { }

        protected override void OnAttached()
        {
            if (!_attached)
            {
                if (Control != null)
                {
                    Control.LongClickable = true;
                    Control.LongClick += Control_LongClick;
                    Control.Clickable = true;
                    Control.Click += Control_Click;
                }
                else
                {
                    Container.LongClickable = true;
                    Container.LongClick += Control_LongClick;
                    Container.Clickable = true;
                    Container.Click += Control_Click;
                }

                _attached = true;
            }
        }

        /// <summary>
        /// Reads the command and its parameter from the element on every press, so changes made
        /// after attaching take effect; with no command set, nothing runs.
        /// </summary>
        private void Control_LongClick(object sender, View.LongClickEventArgs e)
        {
            LongPressedEffect.GetCommand(Element)?.Execute(LongPressedEffect.GetCommandParameter(Element));
        }

        private void Control_Click(object sender, EventArgs e)
        {
            LongPressedEffect.GetCommandTap(Element)?.Execute(LongPressedEffect.GetCommandTapParameter(Element));
        }

        /// <summary>
        /// Chooses control or container by the same null test as OnAttached, so the handlers come
        /// off the view they were added to as long as Control has not changed.
        /// </summary>
        protected override void OnDetached()
        {
            if (_attached)
            {
                if (Control != null)
                {
                    Control.LongClickable = false;
                    Control.LongClick -= Control_LongClick;
                    Control.Clickable = false;
                    Control.Click -= Control_Click;
                }
                else
                {
                    Container.LongClickable = false;
                    Container.LongClick -= Control_LongClick;
                    Container.Clickable = false;
                    Container.Click -= Control_Click;
                }
                _attached = false;
            }
        }
    }
}
