namespace Daldatec.Engine
{
   using System;
   using System.Diagnostics;

   using Daldatec.Internal.Engine;

   /// <summary>
   /// Managed wrapper over a native attribute operator; instances come only from create.
   /// </summary>
   [EngineAttribute]
   public class AttributeOperator : UnaryOperator
   {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      private IntPtr rep_;

      //- Constructors ------------------------------------------------------------------------------
      static AttributeOperator()
      {
         init_Class();
      }

      protected AttributeOperator(EngineObject.EngineObjectConstructor constructorTag) : base(constructorTag)
      {}

      //- Methods -----------------------------------------------------------------------------------
      internal static unsafe EngineObject create(IntPtr ptr)
      {
         // A zero native pointer gives null rather than an empty wrapper.
         if (ptr == IntPtr.Zero)
            return null;

         AttributeOperator engineObject = new AttributeOperator(EngineObject.EngineObjectConstructor.INTERNAL);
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
