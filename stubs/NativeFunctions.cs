// Stand-in for the native engine, which cannot be had: the native functions that Module1 calls.
// Blocks come from the process heap; the tree iterators walk the node layout of Module1's own
// accessors (head word at 0, left child at 4, right child at 8), with a null link ending a walk.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
	private static readonly HashSet<IntPtr> blocks_ = new HashSet<IntPtr>();

	/// <summary>
	/// Allocates a zeroed native block of size bytes.
	/// </summary>
	internal static unsafe void* @new(uint size)
	{
		void* block = NativeMemory.AllocZeroed(size);
		lock (blocks_)
		{
			blocks_.Add((IntPtr)block);
		}
		return block;
	}

	/// <summary>
	/// Frees a block from @new. Null does nothing; freeing a block that is not live is the native
	/// heap's double free, raised here instead of corrupting the heap.
	/// </summary>
	internal static unsafe void delete(void* block)
	{
		if (block == null)
		{
			return;
		}
		lock (blocks_)
		{
			if (!blocks_.Remove((IntPtr)block))
			{
				throw new InvalidOperationException("The native block is not allocated.");
			}
		}
		NativeMemory.Free(block);
	}

	internal static unsafe void csl(CamRefCnt* refCount)
	{
		refCount->count++;
	}

	/// <summary>
	/// Drops a reference; the object is freed with its last one.
	/// </summary>
	internal static unsafe void csk(CamRefCnt* refCount)
	{
		if (--refCount->count == 0)
		{
			delete(refCount);
		}
	}

	/// <summary>
	/// The stand-in hands out no counted handles, so a release has nothing to free.
	/// </summary>
	internal static void csm(uint counter)
	{
	}

	internal static unsafe void cys(CamException* exception)
	{
		throw new ExternalException("The native engine raised an exception.");
	}

	internal static unsafe CamPoint* czj(CamPoint* target, CamPoint* source)
	{
		*target = *source;
		return target;
	}

	internal static unsafe void czk(CamString* target, CamString* source)
	{
		*(int*)target = *(int*)source;
		*((int*)target + 1) = *((int*)source + 1);
	}

	internal static unsafe void bsn(std.cq.const_iterator* iterator) { NextNode(iterator); }
	internal static unsafe void bti(std.fn.const_iterator* iterator) { NextNode(iterator); }
	internal static unsafe void btx(std.gc.const_iterator* iterator) { NextNode(iterator); }
	internal static unsafe void bum(std.gq.const_iterator* iterator) { NextNode(iterator); }
	internal static unsafe void bvb(std.he.const_iterator* iterator) { NextNode(iterator); }
	internal static unsafe void bvq(std.hp.const_iterator* iterator) { NextNode(iterator); }
	internal static unsafe void bwf(std.ic.const_iterator* iterator) { NextNode(iterator); }
	internal static unsafe void bwu(std.iu.const_iterator* iterator) { NextNode(iterator); }

	/// <summary>
	/// Moves the iterator's node word to the in-order successor: the leftmost node of the right
	/// subtree, else the first ancestor reached from a left child; null past the last node.
	/// </summary>
	private static unsafe void NextNode(void* iterator)
	{
		std.df._Node* node = *(std.df._Node**)iterator;
		std.df._Node* next = *GetTreeNodeRight(node);
		if (next != null)
		{
			while (*GetTreeNodeLeft(next) != null)
			{
				next = *GetTreeNodeLeft(next);
			}
		}
		else
		{
			next = *GetTreeNodeHead(node);
			while (next != null && node == *GetTreeNodeRight(next))
			{
				node = next;
				next = *GetTreeNodeHead(next);
			}
		}
		*(std.df._Node**)iterator = next;
	}
}
