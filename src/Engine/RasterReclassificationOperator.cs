using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// This operator offers a way to change the values in a raster image based on a conversion map. The map consists out of rows, each row with an array of values and a value it should be converted to. Each value in the input image that appears in a source array of the given conversion map will be converted to the target value of the given conversion map row. A value can only appear once in the conversion map.
    /// The operator can work with values of any scalar format supported by the engine. All rows in the conversion map must have the same format.
    /// For image components, the format of the row values marks which scalar format the image is converted to before all reclassifications take place.
    /// </summary>
    [Engine]
    public partial class RasterReclassificationOperator : UnaryOperator
    {
        static RasterReclassificationOperator()
        {
            init_Class();
        }

        /// <summary>
        /// Wraps an existing native reclassification operator; a zero pointer yields null. This
        /// wrapper does not enforce the conversion-map rules in the summary.
        /// </summary>
        internal static EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            RasterReclassificationOperator result =
                new RasterReclassificationOperator(EngineObjectConstructor.INTERNAL);
            
            // ptr addresses a native CamRasterReclassificationOperator; the same address reaches
            // the base and rep_.
            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected RasterReclassificationOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// Initialises the base with the pointer first, then stores the identical address here.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
