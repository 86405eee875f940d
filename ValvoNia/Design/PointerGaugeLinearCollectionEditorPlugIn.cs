/*
 * Supplies a pointer collection editor whose plug-in pool holds one editor, a
 * PointerGaugeLinearEditorPlugIn. PointerGaugeLinear items map to that editor at slot 0, and Types
 * lists PointerGaugeLinear as the only item type.
 */
using System;

namespace ValvoNia.Design
{
    /// <summary>
    /// The two attributes open the file in code view rather than the designer and keep the class
    /// off the toolbox.
    /// </summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItemAttribute(false)]
    public class PointerGaugeLinearCollectionEditorPlugIn : PlugInCollection
    {
        public PointerGaugeLinearCollectionEditorPlugIn()
        {
            this.Title = "Pointer Collection Editor";
        }
        protected override PlugInStandard[] CreatePlugInPool()
        {
            const int defaultCount = 1;

            PlugInStandard[] plugInPool =
                new PlugInStandard[defaultCount];

            // Slot 0 is the index that GetClassPlugIn and GetPlugInIndex use.
            plugInPool[0] = new PointerGaugeLinearEditorPlugIn();

            return plugInPool;
        }
        protected override PlugInStandard GetClassPlugIn(object value)
        {
            if (value is ValvoNia.Classes.PointerGaugeLinear)
            {
                return PlugInPool[0];
            }
            // Values of any other type get no editor plug-in.
            return null;
        }
        protected override int GetPlugInIndex(object value)
        {
            if (value is ValvoNia.Classes.PointerGaugeLinear)
            {
                return 0;
            }
            return 0;
        }
        protected override Type[] Types
        {
            get
            {
                return (new Type[] {

                typeof(ValvoNia.Classes.PointerGaugeLinear),
                });
            }
        }
    }
}
