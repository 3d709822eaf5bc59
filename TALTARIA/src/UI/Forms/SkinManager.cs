/*
 * Applies a named skin by pairing a tool strip renderer with matching panel colors. It pushes the
 * colors onto a form's controls through PanelSettingsManager and sets the renderer through
 * ToolStripManager. UpdateSkin reads the configured skin and calls ChangeSkin only when that skin
 * is not the professional one.
 */
using System;

using System.Windows.Forms;

using BSE.Windows.Forms;

using TALTARIA.Common.Config;

namespace TALTARIA.UI.Forms
{
    public class SkinManager
    {
        public const string Skin_Office2007 = "office2007";
        public const string Skin_Professional = "professional";
        
        public static void UpdateSkin(Form form)
        {
            ClientConfig config = ClientConfig.Instance();
            if (!config.Skin.Equals(Skin_Professional))
                ChangeSkin(form, config.Skin);
        }
        
        public static void ChangeSkin(Form form, string skin)
        {
            ToolStripProfessionalRenderer renderer = null;
            PanelColors panelColors = null;
            switch (skin)
            {
                case Skin_Office2007:
                    renderer = new Office2007Renderer();
                    // The cast through object moves the type check to run time. The Office 2007
                    // renderer's color table then supplies the panel colors, so panels match the
                    // tool strips.
                    panelColors = ((BSE.Windows.Forms.ProfessionalColorTable)(object)renderer.ColorTable).PanelColorTable;
                    break;

                case Skin_Professional:
                    panelColors = new PanelColors();
                    renderer = new ToolStripProfessionalRenderer();
                    break;
            }

            PanelSettingsManager.SetPanelProperties(form.Controls, panelColors);
            // ToolStripManager.Renderer is process-wide, so this restyles every tool strip that
            // uses the managed renderer, not only this form.
            ToolStripManager.Renderer = renderer;
        }
    }
}
