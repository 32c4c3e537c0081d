/*
 * Holds part of the home form: an empty paint handler for a card panel, and the disposal override
 * that releases the form's component container before base cleanup.
 */
namespace com.YW.Forms
{
	public partial class frmHome : System.Windows.Forms.Form
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void cardPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on explicit disposal, not from a finalizer, and only
			// when it exists.
			if ((disposing && this.components != null))
			{
				this.components.Dispose();
			}

			// Runs in both cases so the base form always does its own cleanup.
			base.Dispose(disposing);
		}
	}
}
