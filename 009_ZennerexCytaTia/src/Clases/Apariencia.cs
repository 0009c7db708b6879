using System.Windows.Forms;
using System.Drawing;

using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.Interfaces;


namespace Zennerex.CytaTia.Clases
{
	public abstract class Apariencia
	{
		public static void ColorFondoSegunEnabled(Interfaces.IZennerexBase elControl)
		{
			// Controls that do not implement IZennerexControlNormal are never recoloured.
			if (elControl is IZennerexControlNormal)
			{
				colorFondoSegunEnabled((System.Windows.Forms.Control)elControl);
			}
		}

		private static void colorFondoSegunEnabled(System.Windows.Forms.Control elControl)
		{
			// Radio buttons and check boxes always keep SystemColors.Window, enabled or not.
			bool esChecado = false;

			// Los check y los radio no tienen que cambiar su color
			if (elControl is ZennerexRadioButton)	//Radio
			{
				esChecado = true;
			}
			else
			{
				if (elControl is ZennerexCheckBox) //Check
				{
					esChecado = true;
				}
			}

			bool miEnabled = true;

			// Ambios que estaba sin actualizar desde la migración a vb.net
			if (elControl is IZennerexBase)
			{
				miEnabled = ((IZennerexBase)elControl).EnabledReal;
			}
			else
			{
				miEnabled = elControl.Enabled;
			}

			// Other controls get PaleGoldenrod when disabled and LemonChiffon when enabled.
			if (!miEnabled)
			{
				if (esChecado)
				{
					elControl.BackColor = System.Drawing.SystemColors.Window;
				}
				else
				{
					elControl.BackColor = System.Drawing.Color.PaleGoldenrod;
				}
			}
			else
			{
				if (esChecado)
				{
					elControl.BackColor = System.Drawing.SystemColors.Window;
				}
				else
				{
					elControl.BackColor = System.Drawing.Color.LemonChiffon;
				}
			}
		}



	}
}
