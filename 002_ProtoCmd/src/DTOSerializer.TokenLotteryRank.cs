/*
 * Holds hand-written protobuf-net read and write routines for login, rename, queue, token,
 * suspension and lottery/scratch messages in the ProtoCmd namespace, as part of the DTOSerializer
 * type model. Each Write checks that the object's runtime type is exactly the message type, emits
 * its fields in field-number order and then re-emits any unknown fields captured earlier. Each
 * Read loops over field headers until the reader reports no more and dispatches on the field
 * number. It creates the instance lazily on the first field, or at the end if the message was
 * empty, so the result is never null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoCmd;

public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes fields 1 to 3 as byte arrays into id, name and avatar. Only a Read is shown here for
	/// this message. When a caller passes an existing instance, the fields are merged into it
	/// rather than into a fresh object.
	/// </summary>
	private static RspPlatLoginCmd Read(RspPlatLoginCmd instance, global::ProtoBuf.ProtoReader source) {
		
		// Holds the current field number; ReadFieldHeader returns 0 at the end of the message or
		// sub-message, which ends the loop.
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// Each case allocates the object only when the first field arrives. NoteObject
					// registers the new object with the reader so protobuf-net's reference
					// tracking can find it; the same three lines repeat in every case.
					if(instance==null) {
					instance = new global::ProtoCmd.RspPlatLoginCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					byte[] __new_val;
					
					// AppendBytes reads one length-prefixed block and appends it to any array
					// already in id. A repeated field 1, or a merge into a filled instance,
					// therefore concatenates bytes instead of replacing them: for example, an
					// existing 3-byte id plus a 2-byte block gives 5 bytes.
					__new_val = global::ProtoBuf.ProtoReader.AppendBytes(instance.id, source);
					
					// The assignment is skipped when AppendBytes yields null, so the previous
					// value stays in place.
					if(__new_val!=null) {
					instance.id = __new_val;
					}
					
					break;
				}
				case 2: {
					if(instance==null) {
					instance = new global::ProtoCmd.RspPlatLoginCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					byte[] __new_val;
					
					__new_val = global::ProtoBuf.ProtoReader.AppendBytes(instance.name, source);
					
					if(__new_val!=null) {
					instance.name = __new_val;
					}
					
					break;
				}
				case 3: {
					if(instance==null) {
					instance = new global::ProtoCmd.RspPlatLoginCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					byte[] __new_val;
					
					__new_val = global::ProtoBuf.ProtoReader.AppendBytes(instance.avatar, source);
					
					if(__new_val!=null) {
					instance.avatar = __new_val;
					}
					
					break;
				}
				
				// Any field number without its own case lands here, so newer senders can add
				// fields without breaking this reader.
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.RspPlatLoginCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Stores the raw unknown field on the instance. The matching Write later
					// re-emits it through ProtoWriter.AppendExtensionData, which lets unknown data
					// survive a read-then-write round trip.
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		// Runs when the stream held no fields at all, so an empty message still decodes to a
		// default object rather than null.
		if(instance==null) {
			instance = new global::ProtoCmd.RspPlatLoginCmd();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Encodes newname as field 1 using the length-delimited wire type.
	/// </summary>
	private static void Write(ReqChangeCharNameClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		
		// Only the exact type is accepted; a derived class throws instead of being silently
		// written with the base layout.
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.ReqChangeCharNameClientCmd)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqChangeCharNameClientCmd), instance.GetType());
		}
		{
			string __val = instance.newname;
			// Null and "" are both left off the wire, so a reader sees either of them as an absent
			// field and keeps its own default.
			if(__val!=((string)default)&&__val!="") {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
			}
		}
		// Appends the unknown fields that Read stored on this instance, after the known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Field 1 becomes newname; everything else is kept as extension data.
	/// </summary>
	private static ReqChangeCharNameClientCmd Read(ReqChangeCharNameClientCmd instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.ReqChangeCharNameClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					string __newname;
					
					__newname = source.ReadString();
					// The assignment is guarded against null, so a null result leaves the current
					// newname unchanged.
					if(__newname!=null) instance.newname = __newname;
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.ReqChangeCharNameClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.ReqChangeCharNameClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Uses the same single-field layout as the request message: newname is field 1, and it is
	/// omitted when null or empty.
	/// </summary>
	private static void Write(RspChangeCharNameClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.RspChangeCharNameClientCmd)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspChangeCharNameClientCmd), instance.GetType());
		}
		{
			string __val = instance.newname;
			if(__val!=((string)default)&&__val!="") {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Mirrors the Write above and merges into the passed instance when one is given.
	/// </summary>
	private static RspChangeCharNameClientCmd Read(RspChangeCharNameClientCmd instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.RspChangeCharNameClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					string __newname;
					
					__newname = source.ReadString();
					if(__newname!=null) instance.newname = __newname;
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.RspChangeCharNameClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.RspChangeCharNameClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Field 1 is written even when num is 0, unlike the uint fields further down that are skipped
	/// at zero.
	/// </summary>
	private static void Write(UpdateQueueNumClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.UpdateQueueNumClientCmd)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateQueueNumClientCmd), instance.GetType());
		}
		{
			int __val = instance.num;
			
			// A negative num is encoded by WriteInt32 as a sign-extended 10-byte varint. For
			// example, -1 takes 10 bytes where 1 takes one.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
			
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Reads field 1 back into num. A later field 1 in the same stream overwrites the earlier
	/// value.
	/// </summary>
	private static UpdateQueueNumClientCmd Read(UpdateQueueNumClientCmd instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.UpdateQueueNumClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.num = source.ReadInt32();
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.UpdateQueueNumClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.UpdateQueueNumClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Encodes player_id (1), platform_id (2) and user_name (3).
	/// </summary>
	private static void Write(ReqGetTokenCommand instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.ReqGetTokenCommand)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqGetTokenCommand), instance.GetType());
		}
		{
			uint __val = instance.player_id;
			
			// Both uint fields are written unconditionally, so player_id 0 still costs a header
			// plus a one-byte varint.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			
		}
		{
			uint __val = instance.platform_id;
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			
		}
		{
			byte[] __val = instance.user_name;
			// Only null is skipped. An empty array is still written, as a header with length 0, so
			// a reader can tell empty from absent.
			if(__val != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteBytes(__val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Decodes the three fields and routes unknown numbers to extension data.
	/// </summary>
	private static ReqGetTokenCommand Read(ReqGetTokenCommand instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.ReqGetTokenCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.player_id = source.ReadUInt32();
					
					break;
				}
				case 2: {
					if(instance==null) {
					instance = new global::ProtoCmd.ReqGetTokenCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.platform_id = source.ReadUInt32();
					
					break;
				}
				case 3: {
					if(instance==null) {
					instance = new global::ProtoCmd.ReqGetTokenCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					byte[] __new_val;
					
					// Appends to any user_name already present, so repeated field 3 blocks
					// concatenate.
					__new_val = global::ProtoBuf.ProtoReader.AppendBytes(instance.user_name, source);
					
					if(__new_val!=null) {
					instance.user_name = __new_val;
					}
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.ReqGetTokenCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.ReqGetTokenCommand();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Encodes player_id unconditionally as field 1, then token as field 2 when it is not null.
	/// </summary>
	private static void Write(RspGetTokenCommand instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.RspGetTokenCommand)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspGetTokenCommand), instance.GetType());
		}
		{
			uint __val = instance.player_id;
			
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			
		}
		{
			byte[] __val = instance.token;
			if(__val != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteBytes(__val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Decodes player_id and token; token bytes append to any existing array.
	/// </summary>
	private static RspGetTokenCommand Read(RspGetTokenCommand instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.RspGetTokenCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.player_id = source.ReadUInt32();
					
					break;
				}
				case 2: {
					if(instance==null) {
					instance = new global::ProtoCmd.RspGetTokenCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					byte[] __new_val;
					
					__new_val = global::ProtoBuf.ProtoReader.AppendBytes(instance.token, source);
					
					if(__new_val!=null) {
					instance.token = __new_val;
					}
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.RspGetTokenCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.RspGetTokenCommand();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Encodes type (1), suspend (2), end_time (3) and content (4). The numeric fields are each
	/// skipped when they hold their type's default value.
	/// </summary>
	private static void Write(RspSuspendSyncToClientCommand instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.RspSuspendSyncToClientCommand)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RspSuspendSyncToClientCommand), instance.GetType());
		}
		{
			global::ProtoCmd.SuspendType __val = instance.type;
			// The enum is compared against its default value. A type equal to that default is
			// never written, so a reader falls back to its own default for it.
			if(__val!=((global::ProtoCmd.SuspendType)default)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				// Writes a value only for the three listed members. Any other numeric value, for
				// example one produced by a cast, reaches the default branch.
				switch(__val) {
					case global::ProtoCmd.SuspendType.SuspendType_Null:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoCmd.SuspendType.SuspendType_Null, dest);
						break;
					case global::ProtoCmd.SuspendType.SuspendType_Silent:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoCmd.SuspendType.SuspendType_Silent, dest);
						break;
					case global::ProtoCmd.SuspendType.SuspendType_Ban:
						global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ProtoCmd.SuspendType.SuspendType_Ban, dest);
						break;					
					default:
						// ThrowEnumException aborts the write for an enum value with no listed
						// case.
						global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __val);
						break;
				}
			}
		}
		{
			uint __val = instance.suspend;
			if(__val!=default(uint)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			}
		}
		{
			// end_time is a 64-bit varint and is omitted when 0.
			ulong __val = instance.end_time;
			if(__val!=default(ulong)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt64(__val, dest);
			}
		}
		{
			byte[] __val = instance.content;
			// content is written whenever it is non-null, including an empty array.
			if(__val != null) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteBytes(__val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Decodes the suspension message. The type field is checked against the known enum members
	/// before it is stored.
	/// </summary>
	private static RspSuspendSyncToClientCommand Read(RspSuspendSyncToClientCommand instance, global::ProtoBuf.ProtoReader source) {
		// Declared outside the loop, so if field 1 appears twice, each occurrence is mapped and
		// assigned in turn.
		global::ProtoCmd.SuspendType __x_type = default(global::ProtoCmd.SuspendType);
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.RspSuspendSyncToClientCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					// The wire carries a plain Int32; the switch that follows turns it back into a
					// SuspendType.
					int __raw_type = source.ReadInt32();
					switch(__raw_type) {
						case (int)global::ProtoCmd.SuspendType.SuspendType_Null:
							__x_type = global::ProtoCmd.SuspendType.SuspendType_Null;
							break;
						case (int)global::ProtoCmd.SuspendType.SuspendType_Silent:
							__x_type = global::ProtoCmd.SuspendType.SuspendType_Silent;
							break;
						case (int)global::ProtoCmd.SuspendType.SuspendType_Ban:
							__x_type = global::ProtoCmd.SuspendType.SuspendType_Ban;
							break;
						default:
							// A number outside the three known members throws instead of storing
							// an undefined enum value.
							source.ThrowEnumException(typeof(global::ProtoCmd.SuspendType), __raw_type);
							break;
					}
					
					// Assigned only after the mapping succeeds, so an unknown number never reaches
					// instance.type.
					instance.type = __x_type;
					break;
				}
				case 2: {
					if(instance==null) {
					instance = new global::ProtoCmd.RspSuspendSyncToClientCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.suspend = source.ReadUInt32();
					
					break;
				}
				case 3: {
					if(instance==null) {
					instance = new global::ProtoCmd.RspSuspendSyncToClientCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					// Reads the full 64-bit end_time, with no narrowing.
					instance.end_time = source.ReadUInt64();
					
					break;
				}
				case 4: {
					if(instance==null) {
					instance = new global::ProtoCmd.RspSuspendSyncToClientCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					byte[] __new_val;
					
					__new_val = global::ProtoBuf.ProtoReader.AppendBytes(instance.content, source);
					
					if(__new_val!=null) {
					instance.content = __new_val;
					}
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.RspSuspendSyncToClientCommand();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.RspSuspendSyncToClientCommand();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Encodes playerid as field 1, skipping it when the value is 0.
	/// </summary>
	private static void Write(ReqLotteryRankingListClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.ReqLotteryRankingListClientCmd)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.ReqLotteryRankingListClientCmd), instance.GetType());
		}
		{
			uint __val = instance.playerid;
			if(__val != default(uint)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Decodes playerid; a stream without field 1 leaves it at whatever the instance already held.
	/// </summary>
	private static ReqLotteryRankingListClientCmd Read(ReqLotteryRankingListClientCmd instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.ReqLotteryRankingListClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.playerid = source.ReadUInt32();
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.ReqLotteryRankingListClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.ReqLotteryRankingListClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Encodes count (1, skipped at 0) and the ranking list (2).
	/// </summary>
	private static void Write(RefreshLotteryRankingListClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.RefreshLotteryRankingListClientCmd)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshLotteryRankingListClientCmd), instance.GetType());
		}
		{
			uint __val = instance.count;
			if(__val != default(uint)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			}
		}
		{
			// A null list writes nothing for field 2, and so does an empty one.
			var __list = instance.ranking;
			
			if(__list != null) {
				foreach(uint __item in __list) {
					
					// Each element gets its own header, which is the unpacked repeated encoding.
					// Three entries, for example, produce three field-2 headers, each followed by
					// a varint.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteUInt32(__item, dest);
					
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Decodes count and the ranking list. The list reader accepts both the unpacked form that
	/// Write produces and the packed form.
	/// </summary>
	private static RefreshLotteryRankingListClientCmd Read(RefreshLotteryRankingListClientCmd instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.RefreshLotteryRankingListClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.count = source.ReadUInt32();
					
					break;
				}
				case 2: {
					if(instance==null) {
					instance = new global::ProtoCmd.RefreshLotteryRankingListClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					// Items are added to the list the instance already holds. Reading into a
					// populated instance therefore extends the existing ranking rather than
					// resetting it.
					var __list = instance.ranking;
					if (__list == null) __list = new global::System.Collections.Generic.List<uint>();
					
					// A Variant wire type means unpacked elements, and the String wire type means
					// a packed block; the branch is chosen by the header just read.
					if(global::ProtoBuf.WireType.String != source.WireType) {
						// Saved so TryReadFieldHeader can consume further headers only while they
						// repeat this number. Consecutive unpacked entries are read in one pass; a
						// differing header is left for the outer loop.
						int fieldNumber = source.FieldNumber;
						do {
							__list.Add(source.ReadUInt32());
						} while (source.TryReadFieldHeader(fieldNumber));
					} else {
						
						// For the packed form, StartSubItem enters the length-limited block, and
						// HasSubValue reports whether varints remain within it.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
							__list.Add(source.ReadUInt32());
						}
						// EndSubItem must pair with the token from StartSubItem, so the reader
						// returns to the outer message exactly at the end of the block.
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					}
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.RefreshLotteryRankingListClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.RefreshLotteryRankingListClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Encodes jackpot as field 1, omitted when 0.
	/// </summary>
	private static void Write(UpdateJackpotClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.UpdateJackpotClientCmd)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateJackpotClientCmd), instance.GetType());
		}
		{
			uint __val = instance.jackpot;
			if(__val != default(uint)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Decodes jackpot; an empty stream returns a new instance with jackpot at its default.
	/// </summary>
	private static UpdateJackpotClientCmd Read(UpdateJackpotClientCmd instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.UpdateJackpotClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.jackpot = source.ReadUInt32();
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.UpdateJackpotClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.UpdateJackpotClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Encodes count (1), is_add (2) and add_num (3). Each is skipped at its default value: 0 for
	/// the uints and false for the bool.
	/// </summary>
	private static void Write(UpdateMyLotteryCountClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.UpdateMyLotteryCountClientCmd)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.UpdateMyLotteryCountClientCmd), instance.GetType());
		}
		{
			uint __val = instance.count;
			if(__val != default(uint)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			}
		}
		{
			bool __val = instance.is_add;
			if(__val!=default(bool)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				// Only true reaches this call, because false is the default and is skipped.
				global::ProtoBuf.ProtoWriter.WriteBoolean(__val, dest);
			}
		}
		{
			uint __val = instance.add_num;
			if(__val != default(uint)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Decodes the three fields. A missing field, such as is_add sent as false, keeps the
	/// instance's current value.
	/// </summary>
	private static UpdateMyLotteryCountClientCmd Read(UpdateMyLotteryCountClientCmd instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.UpdateMyLotteryCountClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.count = source.ReadUInt32();
					
					break;
				}
				case 2: {
					if(instance==null) {
					instance = new global::ProtoCmd.UpdateMyLotteryCountClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					// ReadBoolean decodes the varint written for field 2 back into is_add.
					instance.is_add = source.ReadBoolean();
					
					break;
				}
				case 3: {
					if(instance==null) {
					instance = new global::ProtoCmd.UpdateMyLotteryCountClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.add_num = source.ReadUInt32();
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.UpdateMyLotteryCountClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		if(instance==null) {
			instance = new global::ProtoCmd.UpdateMyLotteryCountClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
	/// <summary>
	/// Encodes max_num as field 1, skipping it when the value is 0.
	/// </summary>
	private static void Write(RefreshScratchRecordClientCmd instance, global::ProtoBuf.ProtoWriter dest) {
		
		if(((object)instance).GetType()!=typeof(global::ProtoCmd.RefreshScratchRecordClientCmd)){
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoCmd.RefreshScratchRecordClientCmd), instance.GetType());
		}
		{
			uint __val = instance.max_num;
			if(__val != default(uint)) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteUInt32(__val, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
		
	}
	/// <summary>
	/// Decodes max_num and keeps unknown fields as extension data for a later Write.
	/// </summary>
	private static RefreshScratchRecordClientCmd Read(RefreshScratchRecordClientCmd instance, global::ProtoBuf.ProtoReader source) {
		
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if(instance==null) {
					instance = new global::ProtoCmd.RefreshScratchRecordClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					
					instance.max_num = source.ReadUInt32();
					
					break;
				}
				
				default: {
				
					if(instance==null) {
					instance = new global::ProtoCmd.RefreshScratchRecordClientCmd();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
				
				break;
				}
			}
		}
		
		// As in the other readers, this guarantees a non-null result when no field header was
		// read.
		if(instance==null) {
			instance = new global::ProtoCmd.RefreshScratchRecordClientCmd();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
		return instance;
		
	}
	
}
