internal partial class Module1
{
	/// <summary>
	/// Gives up the handle's hold on its count object. The first word of the handle is read as a
	/// CamRefCnt pointer and, when it is set, passed to csk. This matches the csl call made when a
	/// handle of this shape is filled by InitHandleFromPtr or CopyHandleAssign. The handle's own
	/// words are not cleared here.
	/// </summary>
	internal static unsafe void ReleaseCamHandle(RefCountHandle* handle)
	{
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		// A null count word marks an empty handle, such as one zeroed by ResetHandle, so there is
		// nothing to pass to csk.
		if (refCount != null)
		{
			csk(refCount);
		}
	}

	/// <summary>
	/// Empties a handle by zeroing its two 4-byte words: the count pointer at offset 0 and the
	/// target at offset 4. No csk call is made, so any count the handle held before is not given up
	/// here.
	/// </summary>
	internal static unsafe cl* ResetHandle(cl* handle, cl.null_proxy* nullValue)
	{
		*(int*)handle = 0;
		*(int*)((byte*)handle + 4) = 0;
		return handle;
	}

	/// <summary>
	/// Same release step as ReleaseCamHandle, for the handle type whose target GetHandleTarget
	/// reads.
	/// </summary>
	internal static unsafe void ReleaseCamHandleRef(cl* handle)
	{
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		if (refCount != null)
		{
			csk(refCount);
		}
	}

	/// <summary>
	/// Handles here keep their count pointer in the first word and their target in the word at
	/// offset 4. These fixed offsets make each pointer four bytes wide, so the layout holds only
	/// where pointers are 32 bits.
	/// </summary>
	internal static unsafe CamTerrainVehicleType* GetHandleTarget(cl* handle)
	{
		return *(CamTerrainVehicleType**)((byte*)handle + 4);
	}

	/// <summary>
	/// Reads the word at offset 4. GetNodeOwner reads the same word, so both return the same
	/// pointer for the same handle.
	/// </summary>
	internal static unsafe co* GetNodeHandle(cn* handle)
	{
		return *(co**)((byte*)handle + 4);
	}

	internal static unsafe co* GetNodeOwner(cn* handle)
	{
		return *(co**)((byte*)handle + 4);
	}

	/// <summary>
	/// The iterator's first word is a pointer to the current tree node, and the value lies 16 bytes
	/// into that node. This is the same address GetTreeNodeValue gives; for example, a node at
	/// address 1000 yields 1016.
	/// </summary>
	internal static unsafe std.cr* GetIteratorValue(std.cq.const_iterator* iterator)
	{
		return (std.cr*)(*(byte**)iterator + 16);
	}

	/// <summary>
	/// Moves the iterator in place through bsn and returns the same pointer, so an advance can be
	/// chained straight into a comparison.
	/// </summary>
	internal static unsafe std.cq.const_iterator* AdvanceIterator(std.cq.const_iterator* iterator)
	{
		bsn(iterator);
		return iterator;
	}

	/// <summary>
	/// Only the first word, the node pointer, is compared. Two iterators differ exactly when they
	/// stand on different nodes.
	/// </summary>
	internal static unsafe bool IteratorNotEquals(std.cq.const_iterator* iterator, std.cq.const_iterator* other)
	{
		return *(void**)iterator != *(void**)other;
	}

	/// <summary>
	/// Copy-assigns a handle: the count word and the target word are copied from source, and csl is
	/// called on a non-null count. After this, handle and source each hold a count that a later csk
	/// release matches. The earlier contents of handle are overwritten without a csk call.
	/// </summary>
	internal static unsafe cl* CopyHandleAssign(cl* handle, cl* source)
	{
		CamRefCnt* refCount = *(CamRefCnt**)source;
		*(CamRefCnt**)handle = refCount;
		*(int*)((byte*)handle + 4) = *(int*)((byte*)source + 4);
		// An empty source copies as an empty handle, and no csl is made.
		if (refCount != null)
		{
			csl(refCount);
		}
		return handle;
	}

	/// <summary>
	/// Same computation as GetIteratorValue: the node pointer plus 16.
	/// </summary>
	internal static unsafe std.cr* GetIteratorValueRef(std.cq.const_iterator* iterator)
	{
		return (std.cr*)(*(byte**)iterator + 16);
	}

	/// <summary>
	/// Equality is node identity, so an iterator equals the end iterator only when both hold the
	/// same node pointer.
	/// </summary>
	internal static unsafe bool IteratorEquals(std.cq.const_iterator* iterator, std.cq.const_iterator* other)
	{
		return *(void**)iterator == *(void**)other;
	}

	/// <summary>
	/// Returns the address of the byte at offset 41 of the node, so callers can read or set that
	/// byte in place.
	/// </summary>
	internal static unsafe sbyte* GetTreeNodeColor(std.df._Node* node)
	{
		return (sbyte*)node + 41;
	}

	/// <summary>
	/// The node's link words lie at offsets 0, 4 and 8. This one is at offset 4.
	/// </summary>
	internal static unsafe std.df._Node** GetTreeNodeLeft(std.df._Node* node)
	{
		return (std.df._Node**)((byte*)node + 4);
	}

	internal static unsafe std.df._Node** GetTreeNodeRight(std.df._Node* node)
	{
		return (std.df._Node**)((byte*)node + 8);
	}

	/// <summary>
	/// The value starts at offset 16, which is the same place the iterator helpers reach through
	/// their node pointer.
	/// </summary>
	internal static unsafe std.cr* GetTreeNodeValue(std.df._Node* node)
	{
		return (std.cr*)((byte*)node + 16);
	}

	/// <summary>
	/// The head link is the node's first word, so the node pointer itself is returned,
	/// reinterpreted.
	/// </summary>
	internal static unsafe std.df._Node** GetTreeNodeHead(std.df._Node* node)
	{
		return (std.df._Node**)node;
	}

	/// <summary>
	/// Builds a handle from one object pointer. The same address goes into both the count word and
	/// the target word, so the code treats the object's address as the address of its CamRefCnt.
	/// One csl call records the new hold. For example, ptr 2000 gives words 2000 and 2000 and one
	/// csl call. A null ptr gives a zeroed, empty handle and no call.
	/// </summary>
	internal static unsafe cl* InitHandleFromPtr(cl* handle, CamTerrainVehicleType* ptr, int reserved)
	{
		*(CamRefCnt**)handle = (CamRefCnt*)ptr;
		*(CamTerrainVehicleType**)((byte*)handle + 4) = ptr;
		if (ptr != null)
		{
			csl((CamRefCnt*)ptr);
		}
		return handle;
	}

	/// <summary>
	/// Release for attribute handles, matching InitAttributeHandleFromPtr.
	/// </summary>
	internal static unsafe void ReleaseAttributeHandle(eq* handle)
	{
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		if (refCount != null)
		{
			csk(refCount);
		}
	}

	/// <summary>
	/// Same one-pointer construction as InitHandleFromPtr, for a CamAttributeSet.
	/// </summary>
	internal static unsafe eq* InitAttributeHandleFromPtr(eq* handle, CamAttributeSet* ptr, int reserved)
	{
		*(CamRefCnt**)handle = (CamRefCnt*)ptr;
		*(CamAttributeSet**)((byte*)handle + 4) = ptr;
		if (ptr != null)
		{
			csl((CamRefCnt*)ptr);
		}
		return handle;
	}

	/// <summary>
	/// Same copy rule as CopyHandleAssign: both words are copied, and csl is called only for a
	/// non-null count.
	/// </summary>
	internal static unsafe ev* AssignEventHandle(ev* handle, ev* source)
	{
		CamRefCnt* refCount = *(CamRefCnt**)source;
		*(CamRefCnt**)handle = refCount;
		*(int*)((byte*)handle + 4) = *(int*)((byte*)source + 4);
		if (refCount != null)
		{
			csl(refCount);
		}
		return handle;
	}

	/// <summary>
	/// Unlike the other release helpers, this one reads the word at offset 4 as a uint counter, not
	/// the word at offset 0. It passes the counter to csm only when it is non-zero.
	/// </summary>
	internal static unsafe void ReleaseCountedHandle(ey* handle)
	{
		uint counter = *(uint*)((byte*)handle + 4);
		if (counter != 0u)
		{
			csm(counter);
		}
	}

	/// <summary>
	/// Zeroes both words, so a later ReleaseCountedHandle sees 0 and skips csm.
	/// </summary>
	internal static unsafe ey* ResetCountedHandle(ey* handle, null_proxy* nullValue)
	{
		*(int*)handle = 0;
		*(int*)((byte*)handle + 4) = 0;
		return handle;
	}

	/// <summary>
	/// These optionals keep a 4-byte payload at offset 0 and a flag byte at offset 4, where 1 means
	/// present and 0 means empty. Clearing zeroes both, so an empty optional reads as payload 0
	/// with flag 0.
	/// </summary>
	internal static unsafe TaggedValue* ClearOptional(TaggedValue* optional)
	{
		*(int*)optional = 0;
		*((sbyte*)optional + 4) = 0;
		return optional;
	}

	/// <summary>
	/// Only the first four bytes of value are copied, and then the flag is set. For example, a
	/// value whose first int is 3 leaves payload 3 and flag 1.
	/// </summary>
	internal static unsafe TaggedValue* SetOptional(TaggedValue* optional, CamPointDistribution* value)
	{
		*(int*)optional = *(int*)value;
		*((sbyte*)optional + 4) = 1;
		return optional;
	}

	/// <summary>
	/// The payload and the flag are copied byte for byte. An empty source therefore gives an empty
	/// target, and its payload bytes are carried along too.
	/// </summary>
	internal static unsafe TaggedValue* CopyOptional(TaggedValue* optional, TaggedValue* source)
	{
		*(int*)optional = *(int*)source;
		*((byte*)optional + 4) = *((byte*)source + 4);
		return optional;
	}

	/// <summary>
	/// Reads the target word at offset 4. GetFkTargetRef reads the same word.
	/// </summary>
	internal static unsafe fl* GetFkTarget(fk* handle)
	{
		return *(fl**)((byte*)handle + 4);
	}

	internal static unsafe fl* GetFkTargetRef(fk* handle)
	{
		return *(fl**)((byte*)handle + 4);
	}

	/// <summary>
	/// Same node-plus-16 value access as GetIteratorValue, for this tree type.
	/// </summary>
	internal static unsafe std.fo* GetFnIteratorValue(std.fn.const_iterator* iterator)
	{
		return (std.fo*)(*(byte**)iterator + 16);
	}

	/// <summary>
	/// Advances in place through bti and returns the same iterator for chaining.
	/// </summary>
	internal static unsafe std.fn.const_iterator* AdvanceFnIterator(std.fn.const_iterator* iterator)
	{
		bti(iterator);
		return iterator;
	}

	/// <summary>
	/// Only the node pointers are compared.
	/// </summary>
	internal static unsafe bool FnIteratorNotEquals(std.fn.const_iterator* iterator, std.fn.const_iterator* other)
	{
		return *(void**)iterator != *(void**)other;
	}

	internal static unsafe std.fo* GetFnIteratorValueRef(std.fn.const_iterator* iterator)
	{
		return (std.fo*)(*(byte**)iterator + 16);
	}

	internal static unsafe bool FnIteratorEquals(std.fn.const_iterator* iterator, std.fn.const_iterator* other)
	{
		return *(void**)iterator == *(void**)other;
	}

	/// <summary>
	/// The flag byte at offset 41, as in GetTreeNodeColor.
	/// </summary>
	internal static unsafe sbyte* GetFpNodeColor(std.fp._Node* node)
	{
		return (sbyte*)node + 41;
	}

	internal static unsafe std.fp._Node** GetFpNodeLeft(std.fp._Node* node)
	{
		return (std.fp._Node**)((byte*)node + 4);
	}

	internal static unsafe std.fp._Node** GetFpNodeRight(std.fp._Node* node)
	{
		return (std.fp._Node**)((byte*)node + 8);
	}

	/// <summary>
	/// The value sits at offset 16, matching GetFnIteratorValue.
	/// </summary>
	internal static unsafe std.fo* GetFpNodeValue(std.fp._Node* node)
	{
		return (std.fo*)((byte*)node + 16);
	}

	internal static unsafe std.fp._Node** GetFpNodeHead(std.fp._Node* node)
	{
		return (std.fp._Node**)node;
	}

	/// <summary>
	/// TaggedHandle uses the same payload-plus-flag layout as TaggedValue: an int at 0 and a flag
	/// at 4.
	/// </summary>
	internal static unsafe TaggedHandle* ClearOptional(TaggedHandle* optional)
	{
		*(int*)optional = 0;
		*((sbyte*)optional + 4) = 0;
		return optional;
	}

	/// <summary>
	/// Copies four bytes of the CamUtmNameCarrier and sets the flag to 1.
	/// </summary>
	internal static unsafe TaggedHandle* SetOptional(TaggedHandle* optional, CamUtmNameCarrier* value)
	{
		*(int*)optional = *(int*)value;
		*((sbyte*)optional + 4) = 1;
		return optional;
	}

	internal static unsafe TaggedHandle* CopyOptional(TaggedHandle* optional, TaggedHandle* source)
	{
		*(int*)optional = *(int*)source;
		*((byte*)optional + 4) = *((byte*)source + 4);
		return optional;
	}

	internal static unsafe ga* GetFzTarget(fz* handle)
	{
		return *(ga**)((byte*)handle + 4);
	}

	internal static unsafe ga* GetFzTargetRef(fz* handle)
	{
		return *(ga**)((byte*)handle + 4);
	}

	internal static unsafe std.gd* GetGcIteratorValue(std.gc.const_iterator* iterator)
	{
		return (std.gd*)(*(byte**)iterator + 16);
	}

	/// <summary>
	/// Advances in place through btx.
	/// </summary>
	internal static unsafe std.gc.const_iterator* AdvanceGcIterator(std.gc.const_iterator* iterator)
	{
		btx(iterator);
		return iterator;
	}

	internal static unsafe bool GcIteratorNotEquals(std.gc.const_iterator* iterator, std.gc.const_iterator* other)
	{
		return *(void**)iterator != *(void**)other;
	}

	internal static unsafe std.gd* GetGcIteratorValueRef(std.gc.const_iterator* iterator)
	{
		return (std.gd*)(*(byte**)iterator + 16);
	}

	internal static unsafe bool GcIteratorEquals(std.gc.const_iterator* iterator, std.gc.const_iterator* other)
	{
		return *(void**)iterator == *(void**)other;
	}

	internal static unsafe sbyte* GetGeNodeColor(std.ge._Node* node)
	{
		return (sbyte*)node + 41;
	}

	internal static unsafe std.ge._Node** GetGeNodeLeft(std.ge._Node* node)
	{
		return (std.ge._Node**)((byte*)node + 4);
	}

	internal static unsafe std.ge._Node** GetGeNodeRight(std.ge._Node* node)
	{
		return (std.ge._Node**)((byte*)node + 8);
	}

	internal static unsafe std.gd* GetGeNodeValue(std.ge._Node* node)
	{
		return (std.gd*)((byte*)node + 16);
	}

	internal static unsafe std.ge._Node** GetGeNodeHead(std.ge._Node* node)
	{
		return (std.ge._Node**)node;
	}

	/// <summary>
	/// Same five-byte optional layout. Clearing leaves payload 0 and flag 0.
	/// </summary>
	internal static unsafe gk* ClearOptional(gk* optional)
	{
		*(int*)optional = 0;
		*((sbyte*)optional + 4) = 0;
		return optional;
	}

	/// <summary>
	/// Takes the first four bytes of the CamMaxErrorLengthUnit and marks the optional present.
	/// </summary>
	internal static unsafe gk* SetOptional(gk* optional, CamMaxErrorLengthUnit* value)
	{
		*(int*)optional = *(int*)value;
		*((sbyte*)optional + 4) = 1;
		return optional;
	}

	internal static unsafe gk* CopyOptional(gk* optional, gk* source)
	{
		*(int*)optional = *(int*)source;
		*((byte*)optional + 4) = *((byte*)source + 4);
		return optional;
	}

	internal static unsafe go* GetGnTarget(gn* handle)
	{
		return *(go**)((byte*)handle + 4);
	}

	internal static unsafe go* GetGnTargetRef(gn* handle)
	{
		return *(go**)((byte*)handle + 4);
	}

	internal static unsafe std.gr* GetGqIteratorValue(std.gq.const_iterator* iterator)
	{
		return (std.gr*)(*(byte**)iterator + 16);
	}

	/// <summary>
	/// Advances in place through bum.
	/// </summary>
	internal static unsafe std.gq.const_iterator* AdvanceGqIterator(std.gq.const_iterator* iterator)
	{
		bum(iterator);
		return iterator;
	}

	internal static unsafe bool GqIteratorNotEquals(std.gq.const_iterator* iterator, std.gq.const_iterator* other)
	{
		return *(void**)iterator != *(void**)other;
	}

	internal static unsafe std.gr* GetGqIteratorValueRef(std.gq.const_iterator* iterator)
	{
		return (std.gr*)(*(byte**)iterator + 16);
	}

	internal static unsafe bool GqIteratorEquals(std.gq.const_iterator* iterator, std.gq.const_iterator* other)
	{
		return *(void**)iterator == *(void**)other;
	}

	internal static unsafe sbyte* GetGsNodeColor(std.gs._Node* node)
	{
		return (sbyte*)node + 41;
	}

	internal static unsafe std.gs._Node** GetGsNodeLeft(std.gs._Node* node)
	{
		return (std.gs._Node**)((byte*)node + 4);
	}

	internal static unsafe std.gs._Node** GetGsNodeRight(std.gs._Node* node)
	{
		return (std.gs._Node**)((byte*)node + 8);
	}

	internal static unsafe std.gr* GetGsNodeValue(std.gs._Node* node)
	{
		return (std.gr*)((byte*)node + 16);
	}

	internal static unsafe std.gs._Node** GetGsNodeHead(std.gs._Node* node)
	{
		return (std.gs._Node**)node;
	}

	internal static unsafe gy* ClearOptional(gy* optional)
	{
		*(int*)optional = 0;
		*((sbyte*)optional + 4) = 0;
		return optional;
	}

	/// <summary>
	/// Takes the first four bytes of the CamDistanceVariation and sets the flag to 1.
	/// </summary>
	internal static unsafe gy* SetOptional(gy* optional, CamDistanceVariation* value)
	{
		*(int*)optional = *(int*)value;
		*((sbyte*)optional + 4) = 1;
		return optional;
	}

	internal static unsafe gy* CopyOptional(gy* optional, gy* source)
	{
		*(int*)optional = *(int*)source;
		*((byte*)optional + 4) = *((byte*)source + 4);
		return optional;
	}

	internal static unsafe hc* GetHbTarget(hb* handle)
	{
		return *(hc**)((byte*)handle + 4);
	}

	internal static unsafe hc* GetHbTargetRef(hb* handle)
	{
		return *(hc**)((byte*)handle + 4);
	}

	internal static unsafe std.hf* GetHeIteratorValue(std.he.const_iterator* iterator)
	{
		return (std.hf*)(*(byte**)iterator + 16);
	}

	/// <summary>
	/// Advances in place through bvb.
	/// </summary>
	internal static unsafe std.he.const_iterator* AdvanceHeIterator(std.he.const_iterator* iterator)
	{
		bvb(iterator);
		return iterator;
	}

	internal static unsafe bool HeIteratorNotEquals(std.he.const_iterator* iterator, std.he.const_iterator* other)
	{
		return *(void**)iterator != *(void**)other;
	}

	internal static unsafe std.hf* GetHeIteratorValueRef(std.he.const_iterator* iterator)
	{
		return (std.hf*)(*(byte**)iterator + 16);
	}

	internal static unsafe bool HeIteratorEquals(std.he.const_iterator* iterator, std.he.const_iterator* other)
	{
		return *(void**)iterator == *(void**)other;
	}

	internal static unsafe sbyte* GetHgNodeColor(std.hg._Node* node)
	{
		return (sbyte*)node + 41;
	}

	internal static unsafe std.hg._Node** GetHgNodeLeft(std.hg._Node* node)
	{
		return (std.hg._Node**)((byte*)node + 4);
	}

	internal static unsafe std.hg._Node** GetHgNodeRight(std.hg._Node* node)
	{
		return (std.hg._Node**)((byte*)node + 8);
	}

	internal static unsafe std.hf* GetHgNodeValue(std.hg._Node* node)
	{
		return (std.hf*)((byte*)node + 16);
	}

	internal static unsafe std.hg._Node** GetHgNodeHead(std.hg._Node* node)
	{
		return (std.hg._Node**)node;
	}

	internal static unsafe hj* ClearOptional(hj* optional)
	{
		*(int*)optional = 0;
		*((sbyte*)optional + 4) = 0;
		return optional;
	}

	/// <summary>
	/// Takes the first four bytes of the CamCarrierType and marks the optional present.
	/// </summary>
	internal static unsafe hj* SetOptional(hj* optional, CamCarrierType* value)
	{
		*(int*)optional = *(int*)value;
		*((sbyte*)optional + 4) = 1;
		return optional;
	}

	internal static unsafe hj* CopyOptional(hj* optional, hj* source)
	{
		*(int*)optional = *(int*)source;
		*((byte*)optional + 4) = *((byte*)source + 4);
		return optional;
	}

	internal static unsafe hn* GetHmTarget(hm* handle)
	{
		return *(hn**)((byte*)handle + 4);
	}

	internal static unsafe hn* GetHmTargetRef(hm* handle)
	{
		return *(hn**)((byte*)handle + 4);
	}

	internal static unsafe std.hq* GetHpIteratorValue(std.hp.const_iterator* iterator)
	{
		return (std.hq*)(*(byte**)iterator + 16);
	}

	/// <summary>
	/// Advances in place through bvq.
	/// </summary>
	internal static unsafe std.hp.const_iterator* AdvanceHpIterator(std.hp.const_iterator* iterator)
	{
		bvq(iterator);
		return iterator;
	}

	internal static unsafe bool HpIteratorNotEquals(std.hp.const_iterator* iterator, std.hp.const_iterator* other)
	{
		return *(void**)iterator != *(void**)other;
	}

	internal static unsafe std.hq* GetHpIteratorValueRef(std.hp.const_iterator* iterator)
	{
		return (std.hq*)(*(byte**)iterator + 16);
	}

	internal static unsafe bool HpIteratorEquals(std.hp.const_iterator* iterator, std.hp.const_iterator* other)
	{
		return *(void**)iterator == *(void**)other;
	}

	internal static unsafe sbyte* GetHrNodeColor(std.hr._Node* node)
	{
		return (sbyte*)node + 41;
	}

	internal static unsafe std.hr._Node** GetHrNodeLeft(std.hr._Node* node)
	{
		return (std.hr._Node**)((byte*)node + 4);
	}

	internal static unsafe std.hr._Node** GetHrNodeRight(std.hr._Node* node)
	{
		return (std.hr._Node**)((byte*)node + 8);
	}

	internal static unsafe std.hq* GetHrNodeValue(std.hr._Node* node)
	{
		return (std.hq*)((byte*)node + 16);
	}

	internal static unsafe std.hr._Node** GetHrNodeHead(std.hr._Node* node)
	{
		return (std.hr._Node**)node;
	}

	internal static unsafe hw* ClearOptional(hw* optional)
	{
		*(int*)optional = 0;
		*((sbyte*)optional + 4) = 0;
		return optional;
	}

	/// <summary>
	/// Takes the first four bytes of the CamHeightType and sets the flag to 1.
	/// </summary>
	internal static unsafe hw* SetOptional(hw* optional, CamHeightType* value)
	{
		*(int*)optional = *(int*)value;
		*((sbyte*)optional + 4) = 1;
		return optional;
	}

	internal static unsafe hw* CopyOptional(hw* optional, hw* source)
	{
		*(int*)optional = *(int*)source;
		*((byte*)optional + 4) = *((byte*)source + 4);
		return optional;
	}

	internal static unsafe ia* GetHzTarget(hz* handle)
	{
		return *(ia**)((byte*)handle + 4);
	}

	internal static unsafe ia* GetHzTargetRef(hz* handle)
	{
		return *(ia**)((byte*)handle + 4);
	}

	internal static unsafe std.ie* GetIcIteratorValue(std.ic.const_iterator* iterator)
	{
		return (std.ie*)(*(byte**)iterator + 16);
	}

	/// <summary>
	/// Advances in place through bwf.
	/// </summary>
	internal static unsafe std.ic.const_iterator* AdvanceIcIterator(std.ic.const_iterator* iterator)
	{
		bwf(iterator);
		return iterator;
	}

	internal static unsafe bool IcIteratorNotEquals(std.ic.const_iterator* iterator, std.ic.const_iterator* other)
	{
		return *(void**)iterator != *(void**)other;
	}

	internal static unsafe std.ie* GetIcIteratorValueRef(std.ic.const_iterator* iterator)
	{
		return (std.ie*)(*(byte**)iterator + 16);
	}

	internal static unsafe bool IcIteratorEquals(std.ic.const_iterator* iterator, std.ic.const_iterator* other)
	{
		return *(void**)iterator == *(void**)other;
	}

	internal static unsafe sbyte* GetIgNodeColor(std.ig._Node* node)
	{
		return (sbyte*)node + 41;
	}

	internal static unsafe std.ig._Node** GetIgNodeLeft(std.ig._Node* node)
	{
		return (std.ig._Node**)((byte*)node + 4);
	}

	internal static unsafe std.ig._Node** GetIgNodeRight(std.ig._Node* node)
	{
		return (std.ig._Node**)((byte*)node + 8);
	}

	internal static unsafe std.ie* GetIgNodeValue(std.ig._Node* node)
	{
		return (std.ie*)((byte*)node + 16);
	}

	internal static unsafe std.ig._Node** GetIgNodeHead(std.ig._Node* node)
	{
		return (std.ig._Node**)node;
	}

	internal static unsafe PackedHandle* ClearOptional(PackedHandle* optional)
	{
		*(int*)optional = 0;
		*((sbyte*)optional + 4) = 0;
		return optional;
	}

	/// <summary>
	/// Takes the first four bytes of the CamDistanceType and marks the optional present.
	/// </summary>
	internal static unsafe PackedHandle* SetOptional(PackedHandle* optional, CamDistanceType* value)
	{
		*(int*)optional = *(int*)value;
		*((sbyte*)optional + 4) = 1;
		return optional;
	}

	internal static unsafe PackedHandle* CopyOptional(PackedHandle* optional, PackedHandle* source)
	{
		*(int*)optional = *(int*)source;
		*((byte*)optional + 4) = *((byte*)source + 4);
		return optional;
	}

	internal static unsafe ir* GetIqTarget(iq* handle)
	{
		return *(ir**)((byte*)handle + 4);
	}

	internal static unsafe ir* GetIqTargetRef(iq* handle)
	{
		return *(ir**)((byte*)handle + 4);
	}

	internal static unsafe std.iv* GetIuIteratorValue(std.iu.const_iterator* iterator)
	{
		return (std.iv*)(*(byte**)iterator + 16);
	}

	/// <summary>
	/// Advances in place through bwu.
	/// </summary>
	internal static unsafe std.iu.const_iterator* AdvanceIuIterator(std.iu.const_iterator* iterator)
	{
		bwu(iterator);
		return iterator;
	}

	internal static unsafe bool IuIteratorNotEquals(std.iu.const_iterator* iterator, std.iu.const_iterator* other)
	{
		return *(void**)iterator != *(void**)other;
	}

	internal static unsafe std.iv* GetIuIteratorValueRef(std.iu.const_iterator* iterator)
	{
		return (std.iv*)(*(byte**)iterator + 16);
	}

	internal static unsafe bool IuIteratorEquals(std.iu.const_iterator* iterator, std.iu.const_iterator* other)
	{
		return *(void**)iterator == *(void**)other;
	}

	internal static unsafe sbyte* GetIwNodeColor(std.iw._Node* node)
	{
		return (sbyte*)node + 41;
	}

	internal static unsafe std.iw._Node** GetIwNodeLeft(std.iw._Node* node)
	{
		return (std.iw._Node**)((byte*)node + 4);
	}

	internal static unsafe std.iw._Node** GetIwNodeRight(std.iw._Node* node)
	{
		return (std.iw._Node**)((byte*)node + 8);
	}

	internal static unsafe std.iv* GetIwNodeValue(std.iw._Node* node)
	{
		return (std.iv*)((byte*)node + 16);
	}

	internal static unsafe std.iw._Node** GetIwNodeHead(std.iw._Node* node)
	{
		return (std.iw._Node**)node;
	}

	/// <summary>
	/// The holder's first four bytes are the int itself. GetJiValue returns that same address.
	/// </summary>
	internal static unsafe void SetJiValue(ji* holder, int* value)
	{
		*(int*)holder = *value;
	}

	/// <summary>
	/// Release for jm handles, matching the csl call in InitJmFromPtr.
	/// </summary>
	internal static unsafe void ReleaseJmHandle(jm* handle)
	{
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		if (refCount != null)
		{
			csk(refCount);
		}
	}

	/// <summary>
	/// The CamLengthUnit pointer is the target word at offset 4.
	/// </summary>
	internal static unsafe CamLengthUnit* GetJmUnit(jm* handle)
	{
		return *(CamLengthUnit**)((byte*)handle + 4);
	}

	/// <summary>
	/// Zeroes both words, which leaves an empty handle that ReleaseJoHandle skips.
	/// </summary>
	internal static unsafe jo* ResetJoHandle(jo* handle, jo.null_proxy* nullValue)
	{
		*(int*)handle = 0;
		*(int*)((byte*)handle + 4) = 0;
		return handle;
	}

	internal static unsafe js* CopyJsHandleAssign(js* handle, js* source)
	{
		CamRefCnt* refCount = *(CamRefCnt**)source;
		*(CamRefCnt**)handle = refCount;
		*(int*)((byte*)handle + 4) = *(int*)((byte*)source + 4);
		if (refCount != null)
		{
			csl(refCount);
		}
		return handle;
	}

	/// <summary>
	/// A pure pointer reinterpretation: no word changes. A jg can go through the ju helpers only
	/// because the code reads it with the ju layout.
	/// </summary>
	internal static unsafe ju* CastJgToJu(jg* handle)
	{
		return (ju*)handle;
	}

	/// <summary>
	/// Release for ju handles, matching InitJuFromPtr and CopyJuHandleAssign.
	/// </summary>
	internal static unsafe void ReleaseJuHandle(ju* handle)
	{
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		if (refCount != null)
		{
			csk(refCount);
		}
	}

	internal static unsafe jw* GetJuTarget(ju* handle)
	{
		return *(jw**)((byte*)handle + 4);
	}

	internal static unsafe jx* CastJhToJx(jh* handle)
	{
		return (jx*)handle;
	}

	internal static unsafe void ReleaseJxHandle(jx* handle)
	{
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		if (refCount != null)
		{
			csk(refCount);
		}
	}

	internal static unsafe jz* GetJxTarget(jx* handle)
	{
		return *(jz**)((byte*)handle + 4);
	}

	internal static unsafe ju* CopyJuHandleAssign(ju* handle, ju* source)
	{
		CamRefCnt* refCount = *(CamRefCnt**)source;
		*(CamRefCnt**)handle = refCount;
		*(int*)((byte*)handle + 4) = *(int*)((byte*)source + 4);
		if (refCount != null)
		{
			csl(refCount);
		}
		return handle;
	}

	/// <summary>
	/// Exchanges the target words and then the count words. Each hold moves together with its
	/// pointer, so the number of holds stays the same and neither csl nor csk is called. For
	/// example, handle (A, a) and other (B, b) become (B, b) and (A, a).
	/// </summary>
	internal static unsafe void SwapJuHandles(ju* handle, ju* other)
	{
		jw* target = *(jw**)((byte*)handle + 4);
		*(jw**)((byte*)handle + 4) = *(jw**)((byte*)other + 4);
		*(jw**)((byte*)other + 4) = target;
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		*(CamRefCnt**)handle = *(CamRefCnt**)other;
		*(CamRefCnt**)other = refCount;
	}

	/// <summary>
	/// Same copy rule as CopyHandleAssign, for jx.
	/// </summary>
	internal static unsafe jx* CopyJxHandleAssign(jx* handle, jx* source)
	{
		CamRefCnt* refCount = *(CamRefCnt**)source;
		*(CamRefCnt**)handle = refCount;
		*(int*)((byte*)handle + 4) = *(int*)((byte*)source + 4);
		if (refCount != null)
		{
			csl(refCount);
		}
		return handle;
	}

	/// <summary>
	/// The same exchange as SwapJuHandles: target words first, then count words, and no count
	/// calls.
	/// </summary>
	internal static unsafe void SwapJxHandles(jx* handle, jx* other)
	{
		jz* target = *(jz**)((byte*)handle + 4);
		*(jz**)((byte*)handle + 4) = *(jz**)((byte*)other + 4);
		*(jz**)((byte*)other + 4) = target;
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		*(CamRefCnt**)handle = *(CamRefCnt**)other;
		*(CamRefCnt**)other = refCount;
	}

	/// <summary>
	/// Same one-pointer construction as InitHandleFromPtr. A null ptr yields an empty handle.
	/// </summary>
	internal static unsafe jx* InitJxFromPtr(jx* handle, jz* ptr, int reserved)
	{
		*(CamRefCnt**)handle = (CamRefCnt*)ptr;
		*(jz**)((byte*)handle + 4) = ptr;
		if (ptr != null)
		{
			csl((CamRefCnt*)ptr);
		}
		return handle;
	}

	internal static unsafe ju* InitJuFromPtr(ju* handle, jw* ptr, int reserved)
	{
		*(CamRefCnt**)handle = (CamRefCnt*)ptr;
		*(jw**)((byte*)handle + 4) = ptr;
		if (ptr != null)
		{
			csl((CamRefCnt*)ptr);
		}
		return handle;
	}

	internal static unsafe jm* InitJmFromPtr(jm* handle, CamLengthUnit* ptr, int reserved)
	{
		*(CamRefCnt**)handle = (CamRefCnt*)ptr;
		*(CamLengthUnit**)((byte*)handle + 4) = ptr;
		if (ptr != null)
		{
			csl((CamRefCnt*)ptr);
		}
		return handle;
	}

	/// <summary>
	/// Sets the first word to 0 and stores the address of source at offset 4. Source itself is not
	/// copied, so it must stay valid for as long as text is used.
	/// </summary>
	internal static unsafe CamString* InitCamStringFromC(CamString* text, c.jf* source)
	{
		*(int*)text = 0;
		*(c.jf**)((byte*)text + 4) = source;
		return text;
	}

	/// <summary>
	/// Same layout as InitCamStringFromC, storing a c.e pointer.
	/// </summary>
	internal static unsafe CamString* InitCamStringFromE(CamString* text, c.e* source)
	{
		*(int*)text = 0;
		*(c.e**)((byte*)text + 4) = source;
		return text;
	}

	/// <summary>
	/// Hands the exception, reinterpreted as CamException*, to cys.
	/// </summary>
	internal static unsafe void ThrowNullValueException(CamXNullValue* exception)
	{
		cys((CamException*)exception);
	}

	internal static unsafe int* GetJiValue(ji* holder)
	{
		return (int*)holder;
	}

	/// <summary>
	/// One-pointer construction for a CamOperator. GetJoOperator reads the stored pointer back from
	/// offset 4.
	/// </summary>
	internal static unsafe jo* InitJoFromOperator(jo* handle, CamOperator* ptr, int reserved)
	{
		*(CamRefCnt**)handle = (CamRefCnt*)ptr;
		*(CamOperator**)((byte*)handle + 4) = ptr;
		if (ptr != null)
		{
			csl((CamRefCnt*)ptr);
		}
		return handle;
	}

	internal static unsafe void ReleaseJoHandle(jo* handle)
	{
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		if (refCount != null)
		{
			csk(refCount);
		}
	}

	/// <summary>
	/// Same hand-off to cys as ThrowNullValueException.
	/// </summary>
	internal static unsafe void ThrowNotSupportedException(CamXNotSupported* exception)
	{
		cys((CamException*)exception);
	}

	/// <summary>
	/// Same copy rule as CopyHandleAssign, for jj.
	/// </summary>
	internal static unsafe jj* CopyJjHandleAssign(jj* handle, jj* source)
	{
		CamRefCnt* refCount = *(CamRefCnt**)source;
		*(CamRefCnt**)handle = refCount;
		*(int*)((byte*)handle + 4) = *(int*)((byte*)source + 4);
		if (refCount != null)
		{
			csl(refCount);
		}
		return handle;
	}

	internal static unsafe void ThrowReadOnlyException(CamXReadOnly* exception)
	{
		cys((CamException*)exception);
	}

	/// <summary>
	/// The holder's first eight bytes are the double itself.
	/// </summary>
	internal static unsafe double* GetLeValue(le* holder)
	{
		return (double*)holder;
	}

	internal static unsafe void SetLeValue(le* holder, double* value)
	{
		*(double*)holder = *value;
	}

	/// <summary>
	/// Reinterprets the holder's memory as the sector definition. SetLfValue writes only its first
	/// four bytes.
	/// </summary>
	internal static unsafe CamEllipseOp.CamSectorDef* GetLfValue(lf* holder)
	{
		return (CamEllipseOp.CamSectorDef*)holder;
	}

	internal static unsafe void SetLfValue(lf* holder, CamEllipseOp.CamSectorDef* value)
	{
		*(int*)holder = *(int*)value;
	}

	internal static unsafe bool* GetLmValue(lm* holder)
	{
		return (bool*)holder;
	}

	/// <summary>
	/// Copies a single byte, the full width the holder uses for the bool.
	/// </summary>
	internal static unsafe void SetLmValue(lm* holder, bool* value)
	{
		*(byte*)holder = *(byte*)value;
	}

	/// <summary>
	/// Reinterprets ll as ju, as CastJgToJu does.
	/// </summary>
	internal static unsafe ju* CastLlToJu(ll* handle)
	{
		return (ju*)handle;
	}

	internal static unsafe CamIsolineOp.LevelAttributeFormat* GetLoValue(lo* holder)
	{
		return (CamIsolineOp.LevelAttributeFormat*)holder;
	}

	internal static unsafe void SetLoValue(lo* holder, CamIsolineOp.LevelAttributeFormat* value)
	{
		*(int*)holder = *(int*)value;
	}

	internal static unsafe uint* GetLpValue(lp* holder)
	{
		return (uint*)holder;
	}

	/// <summary>
	/// Copies the bits as an int with no conversion. For example, 4000000000 keeps its exact bit
	/// pattern.
	/// </summary>
	internal static unsafe void SetLpValue(lp* holder, uint* value)
	{
		*(int*)holder = *(int*)value;
	}

	/// <summary>
	/// Neither pointer's memory is read or written. The target pointer is returned as it came in.
	/// </summary>
	internal static unsafe StdEmptyCopyC* CopyLrReference(StdEmptyCopyC* target, StdEmptyCopyC* source)
	{
		return target;
	}

	/// <summary>
	/// Copy-constructs a TLineIntersectionAns. The point pointer at offset 0 is given a newly built
	/// copy rather than the source pointer, and the remaining fields are copied byte for byte.
	/// </summary>
	internal static unsafe TLineIntersectionAns* CopyTLineIntersectionAns(TLineIntersectionAns* target, TLineIntersectionAns* source)
	{
		CamPoint* point;
		CamPoint* sourcePoint = *(CamPoint**)source;
		// A null source point stays null in the copy, and nothing is allocated.
		if (sourcePoint == null)
		{
			point = null;
		}
		else
		{
			// Reserves 24 bytes for the copied point. czj runs only on a non-null block; otherwise
			// the point stays null.
			CamPoint* memory = (CamPoint*)@new(24u);
			// Set only after czj returns. If czj throws, the finally block still sees false and
			// deletes the block, so it is not leaked while the exception continues outward.
			bool constructed = false;
			try
			{
				point = memory != null ? czj(memory, sourcePoint) : null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)memory);
				}
			}
		}
		*(CamPoint**)target = point;
		*((byte*)target + 4) = *((byte*)source + 4);
		*((byte*)target + 5) = *((byte*)source + 5);
		*(double*)((byte*)target + 8) = *(double*)((byte*)source + 8);
		*(double*)((byte*)target + 16) = *(double*)((byte*)source + 16);
		// The point word now holds what czj returned for the new block, not the source pointer.
		// Bytes 4 and 5 and the doubles at offsets 8 and 16 are copied as they are.
		return target;
	}

	/// <summary>
	/// Zeroes both words of target and returns it.
	/// </summary>
	internal static unsafe CamVecNotifier* ResetVecNotifier(CamVecNotifier* target, CamVecNotifier* source)
	{
		*(int*)target = 0;
		*(int*)((byte*)target + 4) = 0;
		return target;
	}

	internal static unsafe CamString* GetFdString(fd* holder)
	{
		return (CamString*)holder;
	}

	internal static unsafe void SetFdString(fd* holder, CamString* value)
	{
		// The holder's memory is the CamString itself, as GetFdString shows. The holder and value
		// are handed to czk.
		czk((CamString*)holder, value);
	}

	/// <summary>
	/// Same copy rule as CopyHandleAssign, for jo.
	/// </summary>
	internal static unsafe jo* CopyJoHandleAssign(jo* handle, jo* source)
	{
		CamRefCnt* refCount = *(CamRefCnt**)source;
		*(CamRefCnt**)handle = refCount;
		*(int*)((byte*)handle + 4) = *(int*)((byte*)source + 4);
		if (refCount != null)
		{
			csl(refCount);
		}
		return handle;
	}

	internal static unsafe CamOperator* GetJoOperator(jo* handle)
	{
		return *(CamOperator**)((byte*)handle + 4);
	}

	/// <summary>
	/// Reinterprets mb as mf, so an mb can go through the mf helpers.
	/// </summary>
	internal static unsafe mf* CastMbToMf(mb* handle)
	{
		return (mf*)handle;
	}

	/// <summary>
	/// Release for mf handles, matching InitMfFromPtr and CopyMfHandleAssign.
	/// </summary>
	internal static unsafe void ReleaseMfHandle(mf* handle)
	{
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		if (refCount != null)
		{
			csk(refCount);
		}
	}

	internal static unsafe mh* GetMfTarget(mf* handle)
	{
		return *(mh**)((byte*)handle + 4);
	}

	internal static unsafe mf* CopyMfHandleAssign(mf* handle, mf* source)
	{
		CamRefCnt* refCount = *(CamRefCnt**)source;
		*(CamRefCnt**)handle = refCount;
		*(int*)((byte*)handle + 4) = *(int*)((byte*)source + 4);
		if (refCount != null)
		{
			csl(refCount);
		}
		return handle;
	}

	/// <summary>
	/// Exchanges the target words, then the count words, with no csl or csk calls, so each hold
	/// stays with its pointer.
	/// </summary>
	internal static unsafe void SwapMfHandles(mf* handle, mf* other)
	{
		mh* target = *(mh**)((byte*)handle + 4);
		*(mh**)((byte*)handle + 4) = *(mh**)((byte*)other + 4);
		*(mh**)((byte*)other + 4) = target;
		CamRefCnt* refCount = *(CamRefCnt**)handle;
		*(CamRefCnt**)handle = *(CamRefCnt**)other;
		*(CamRefCnt**)other = refCount;
	}

	/// <summary>
	/// Same one-pointer construction as InitHandleFromPtr, for an mh target. A null ptr gives an
	/// empty handle and no csl call.
	/// </summary>
	internal static unsafe mf* InitMfFromPtr(mf* handle, mh* ptr, int reserved)
	{
		*(CamRefCnt**)handle = (CamRefCnt*)ptr;
		*(mh**)((byte*)handle + 4) = ptr;
		if (ptr != null)
		{
			csl((CamRefCnt*)ptr);
		}
		return handle;
	}
}
