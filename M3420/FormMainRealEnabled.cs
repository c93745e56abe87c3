/*
 * Subclasses FormMain and keeps its initialization unchanged by only calling the base version.
 */
namespace M3420
{
    public class FormMainRealEnabled : FormMain
    {
        public FormMainRealEnabled()
        {
        }
        protected override void Initialize()
        {
            base.Initialize();
        }
    }
}
