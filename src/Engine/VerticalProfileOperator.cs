namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   /// <summary>
   /// Derives from Operator rather than UnaryOperator; instances come only from create.
   /// </summary>
   [EngineAttribute]
   public class VerticalProfileOperator : Operator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static VerticalProfileOperator()
      {
         init_Class();
      }

      protected VerticalProfileOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static unsafe EngineObject create(IntPtr ptr)
      {
         // A zero native pointer gives null rather than an empty wrapper.
         if (ptr == IntPtr.Zero)
            return null;

         VerticalProfileOperator engineObject = new VerticalProfileOperator(EngineObject.EngineObjectConstructor.INTERNAL);
         IntPtr rep = new IntPtr(ptr.ToPointer());
         engineObject.init(rep);

         return engineObject;
      }

      protected unsafe void init(IntPtr rep)
      {
         IntPtr baseRep = new IntPtr(rep.ToPointer());
         base.init(baseRep);

         rep_ = rep;
      }
   }
}
