using System;

using Xamarin.Forms;

namespace ZALMEDEX.Mobile.Chameleon.Controls
{

    public sealed class RoundButton : Button
    {
        /// <summary>
        /// The base call comes first so the layout is applied before the radius is derived from it.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // make the corner radius half the width so it's a circle
            CornerRadius = (int)(Math.Min(width, height) / 2);
        }
    }
}
