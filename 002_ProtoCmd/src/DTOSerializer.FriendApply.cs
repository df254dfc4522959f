/*
 * Serializes and deserializes friend-list, friend-invite and friend-apply command messages to and
 * from the protobuf wire format through protobuf-net's ProtoReader and ProtoWriter. Each message
 * type has a Write overload and a Read overload, except RequestFriendListClientCmd, which here has
 * only Read, and RequestDelFriendClientCmd, which here has only Write. Write first checks that the
 * object is exactly the expected type, emits each non-default field in ascending field-number
 * order, then appends stored unknown fields. Read loops over field headers until the current
 * message or sub-item ends, creating the target object on first need, and keeps unrecognized
 * fields as extension data. Nested messages recurse into the matching overload of the same name,
 * framed by StartSubItem and EndSubItem tokens that must always be used in pairs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

/// <summary>Represents a type model and serializer for this model.</summary>
public sealed partial class DTOSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the reader, or builds a new instance when obj is null; the return value is
    /// the object that was actually populated, so callers must use it rather than their argument.
    /// </summary>
    private static ProtoCmd.RequestFriendListClientCmd Read(ProtoCmd.RequestFriendListClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or length-limited sub-item,
        // which ends the loop; any positive value is a field number to dispatch on.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily, only once a field actually arrives, so a
                    // caller-supplied obj is reused and merged into rather than replaced.
                    if (obj == null)
                    {
                        ProtoCmd.RequestFriendListClientCmd local = new ProtoCmd.RequestFriendListClientCmd();
                        // NoteObject registers the new instance with the reader immediately after
                        // construction, so reference tracking can see it before any further reads
                        // run.
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    obj.playerid = source.ReadUInt32();
                    break;

                // Any field number not listed above ends up here: AppendExtensionData stores the
                // raw field on obj, so unknown data survives a later Write of the same object.
                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.RequestFriendListClientCmd created = new ProtoCmd.RequestFriendListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty message reads no headers at all, so this fallback guarantees a non-null result
        // even when the input holds zero fields.
        if (obj == null)
        {
            ProtoCmd.RequestFriendListClientCmd created = new ProtoCmd.RequestFriendListClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes fields 1 through 6 in order: max_friend as a varint, then five repeated sub-message
    /// lists, each element delegated to the Write overload for its element type.
    /// </summary>
    private static void Write(ProtoCmd.RefreshFriendListClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact runtime type is accepted; a subclass would have fields this method does
        // not know about, so ThrowUnexpectedSubtype raises an exception instead of writing a
        // partial message.
        if (obj.GetType() != typeof(ProtoCmd.RefreshFriendListClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RefreshFriendListClientCmd), obj.GetType());
        }
        uint maxFriend = obj.max_friend;
        // A zero value is omitted entirely, so a reader that sees no field 1 keeps the default of
        // a freshly constructed instance; for example max_friend 300 writes the bytes 08 AC 02,
        // while 0 writes nothing.
        if (maxFriend != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(maxFriend, dest);
        }
        // A null list and an empty list both produce no bytes, so the two cannot be told apart
        // after a round trip.
        List<ProtoCmd.FriendData> friendList = obj.friend_list;
        if (friendList != null)
        {
            // Repeated fields are written unpacked: each element gets its own field-2 header with
            // the length-delimited wire type, so an element count of zero writes nothing and a
            // count of three writes three headers.
            using (List<ProtoCmd.FriendData>.Enumerator enumerator = friendList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.FriendData item = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves the length prefix for the nested message, and
                    // EndSubItem with the same token fills it in once the element's bytes are
                    // written; every Start must be matched by exactly one End.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        List<ProtoCmd.PlayerBaseData> inviteList = obj.invite_list;
        if (inviteList != null)
        {
            using (List<ProtoCmd.PlayerBaseData>.Enumerator enumerator = inviteList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.PlayerBaseData data2 = enumerator.Current;
                    // Invite, apply and recommend lists share the PlayerBaseData element type and
                    // differ only by field number: 3, 4 and 6 respectively.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data2, dest);
                    Write(data2, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        List<ProtoCmd.PlayerBaseData> applyList = obj.apply_list;
        if (applyList != null)
        {
            using (List<ProtoCmd.PlayerBaseData>.Enumerator enumerator = applyList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.PlayerBaseData data3 = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data3, dest);
                    Write(data3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        List<ProtoCmd.NewsData> news = obj.news;
        if (news != null)
        {
            using (List<ProtoCmd.NewsData>.Enumerator enumerator = news.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.NewsData data4 = enumerator.Current;
                    // NewsData elements are written under field 5 with the same per-element
                    // sub-item framing as the lists above.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data4, dest);
                    Write(data4, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        List<ProtoCmd.PlayerBaseData> recommendFriend = obj.recommend_friend;
        if (recommendFriend != null)
        {
            using (List<ProtoCmd.PlayerBaseData>.Enumerator enumerator = recommendFriend.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ProtoCmd.PlayerBaseData data5 = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data5, dest);
                    Write(data5, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Extension data captured by an earlier Read is emitted after all known fields, so unknown
        // fields always follow fields 1 to 6 in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirrors the Write overload above: field 1 is a scalar, and fields 2 to 6 are repeated
    /// sub-messages read element by element.
    /// </summary>
    private static ProtoCmd.RefreshFriendListClientCmd Read(ProtoCmd.RefreshFriendListClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Holds the field number of the repeated run currently being read, used to detect
            // further elements of that same field.
            int fieldNumber;
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        ProtoCmd.RefreshFriendListClientCmd local = new ProtoCmd.RefreshFriendListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    obj.max_friend = source.ReadUInt32();
                    break;

                case 2:
                {
                    if (obj == null)
                    {
                        ProtoCmd.RefreshFriendListClientCmd created = new ProtoCmd.RefreshFriendListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    List<ProtoCmd.FriendData> friendList = obj.friend_list;
                    if (friendList == null)
                    {
                        friendList = new List<ProtoCmd.FriendData>();
                    }
                    // The current header's field number is captured before the loop, because
                    // TryReadFieldHeader needs it to tell whether the next header continues this
                    // run.
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        // The token returned here limits the nested Read to the element's length
                        // prefix, so the inner ReadFieldHeader returns 0 at the element's end
                        // instead of consuming the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null target is passed, so the nested Read creates a fresh FriendData
                        // for each element and never merges one element into another.
                        ProtoCmd.FriendData item = Read((ProtoCmd.FriendData) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        friendList.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        ProtoCmd.RefreshFriendListClientCmd created = new ProtoCmd.RefreshFriendListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    List<ProtoCmd.PlayerBaseData> inviteList = obj.invite_list;
                    if (inviteList == null)
                    {
                        inviteList = new List<ProtoCmd.PlayerBaseData>();
                    }
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Same per-element pattern as field 2, reading PlayerBaseData elements for
                        // field 3.
                        ProtoCmd.PlayerBaseData item = Read((ProtoCmd.PlayerBaseData) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        inviteList.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        ProtoCmd.RefreshFriendListClientCmd created = new ProtoCmd.RefreshFriendListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    List<ProtoCmd.PlayerBaseData> applyList = obj.apply_list;
                    if (applyList == null)
                    {
                        applyList = new List<ProtoCmd.PlayerBaseData>();
                    }
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Field 4 elements are read the same way as fields 3 and 6, each into its
                        // own new PlayerBaseData.
                        ProtoCmd.PlayerBaseData item = Read((ProtoCmd.PlayerBaseData) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        applyList.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        ProtoCmd.RefreshFriendListClientCmd created = new ProtoCmd.RefreshFriendListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    List<ProtoCmd.NewsData> news = obj.news;
                    if (news == null)
                    {
                        news = new List<ProtoCmd.NewsData>();
                    }
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Field 5 elements are NewsData, read one per length-limited sub-item.
                        ProtoCmd.NewsData item = Read((ProtoCmd.NewsData) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        news.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        ProtoCmd.RefreshFriendListClientCmd created = new ProtoCmd.RefreshFriendListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    List<ProtoCmd.PlayerBaseData> recommendFriend = obj.recommend_friend;
                    if (recommendFriend == null)
                    {
                        recommendFriend = new List<ProtoCmd.PlayerBaseData>();
                    }
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Field 6 repeats the PlayerBaseData pattern of fields 3 and 4.
                        ProtoCmd.PlayerBaseData item = Read((ProtoCmd.PlayerBaseData) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        recommendFriend.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.RefreshFriendListClientCmd created = new ProtoCmd.RefreshFriendListClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoCmd.RefreshFriendListClientCmd created = new ProtoCmd.RefreshFriendListClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes a single optional sub-message under field 1; when data is null, only extension data
    /// is written.
    /// </summary>
    private static void Write(ProtoCmd.UpdateFriendDataClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.UpdateFriendDataClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.UpdateFriendDataClientCmd), obj.GetType());
        }
        ProtoCmd.FriendData data = obj.data;
        if (data != null)
        {
            // The length-delimited wire type marks field 1 as a nested message, so its header byte
            // is 0x12.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data, dest);
            Write(data, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 as one nested FriendData, merging into any instance already present on obj.
    /// </summary>
    private static ProtoCmd.UpdateFriendDataClientCmd Read(ProtoCmd.UpdateFriendDataClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        ProtoCmd.UpdateFriendDataClientCmd local = new ProtoCmd.UpdateFriendDataClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing obj.data is passed in, so repeated occurrences of field 1 merge
                    // into one FriendData, as protobuf merge rules expect for singular message
                    // fields, rather than each one replacing the previous.
                    ProtoCmd.FriendData data = Read(obj.data, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // The nested Read returns the populated object; the property is assigned only
                    // when that result is non-null, so an existing value is never cleared here.
                    if (data != null)
                    {
                        obj.data = data;
                    }
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.UpdateFriendDataClientCmd created = new ProtoCmd.UpdateFriendDataClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoCmd.UpdateFriendDataClientCmd created = new ProtoCmd.UpdateFriendDataClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes playername (field 1, string), playerid (field 2, varint) and is_auto (field 3,
    /// varint) while skipping default values.
    /// </summary>
    private static void Write(ProtoCmd.FriendInviteClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.FriendInviteClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.FriendInviteClientCmd), obj.GetType());
        }
        string playername = obj.playername;
        if (playername != null)
        {
            // Both null and the empty string are skipped, so either one is read back as whatever
            // the receiving instance's default is.
            if (!playername.Equals(""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(playername, dest);
            }
        }
        uint playerid = obj.playerid;
        if (playerid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
        }
        bool isAuto = obj.is_auto;
        // False is the default and is not written; only true produces field 3, encoded as the
        // varint 1.
        if (isAuto)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isAuto, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the three invite fields; a later occurrence of the same scalar field overwrites an
    /// earlier one.
    /// </summary>
    private static ProtoCmd.FriendInviteClientCmd Read(ProtoCmd.FriendInviteClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        ProtoCmd.FriendInviteClientCmd local = new ProtoCmd.FriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    // ReadString decodes the length-prefixed UTF-8 payload of field 1.
                    string playername = source.ReadString();
                    // The property is assigned only for a non-null result, so a null from the
                    // reader leaves the existing playername unchanged.
                    if (playername != null)
                    {
                        obj.playername = playername;
                    }
                    break;
                }
                case 2:
                    if (obj == null)
                    {
                        ProtoCmd.FriendInviteClientCmd created = new ProtoCmd.FriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.playerid = source.ReadUInt32();
                    break;

                case 3:
                    if (obj == null)
                    {
                        ProtoCmd.FriendInviteClientCmd created = new ProtoCmd.FriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // ReadBoolean decodes the varint; a missing field 3 leaves is_auto at the
                    // instance's current value.
                    obj.is_auto = source.ReadBoolean();
                    break;

                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.FriendInviteClientCmd created = new ProtoCmd.FriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoCmd.FriendInviteClientCmd created = new ProtoCmd.FriendInviteClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the optional invite_friend sub-message under field 1, delegating its body to the
    /// PlayerBaseData overload.
    /// </summary>
    private static void Write(ProtoCmd.AddFriendInviteClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.AddFriendInviteClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AddFriendInviteClientCmd), obj.GetType());
        }
        ProtoCmd.PlayerBaseData inviteFriend = obj.invite_friend;
        if (inviteFriend != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(inviteFriend, dest);
            Write(inviteFriend, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 into the existing invite_friend, if any, using the same merge behavior as
    /// UpdateFriendDataClientCmd.
    /// </summary>
    private static ProtoCmd.AddFriendInviteClientCmd Read(ProtoCmd.AddFriendInviteClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        ProtoCmd.AddFriendInviteClientCmd local = new ProtoCmd.AddFriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing obj.invite_friend lets a second field-1 occurrence add to the first
                    // rather than discard it.
                    ProtoCmd.PlayerBaseData inviteFriend = Read(obj.invite_friend, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (inviteFriend != null)
                    {
                        obj.invite_friend = inviteFriend;
                    }
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.AddFriendInviteClientCmd created = new ProtoCmd.AddFriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoCmd.AddFriendInviteClientCmd created = new ProtoCmd.AddFriendInviteClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes one playerid varint under field 1; an id of 0 writes no field bytes, leaving only
    /// extension data.
    /// </summary>
    private static void Write(ProtoCmd.CancelFriendInviteClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.CancelFriendInviteClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.CancelFriendInviteClientCmd), obj.GetType());
        }
        uint playerid = obj.playerid;
        if (playerid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads playerid from field 1; a message without it returns an instance whose playerid is left
    /// at its constructed default.
    /// </summary>
    private static ProtoCmd.CancelFriendInviteClientCmd Read(ProtoCmd.CancelFriendInviteClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        ProtoCmd.CancelFriendInviteClientCmd local = new ProtoCmd.CancelFriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    obj.playerid = source.ReadUInt32();
                    break;

                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.CancelFriendInviteClientCmd created = new ProtoCmd.CancelFriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoCmd.CancelFriendInviteClientCmd created = new ProtoCmd.CancelFriendInviteClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Same layout as the cancel-invite command: playerid alone under field 1, omitted when 0.
    /// </summary>
    private static void Write(ProtoCmd.DelFriendInviteClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.DelFriendInviteClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DelFriendInviteClientCmd), obj.GetType());
        }
        uint playerid = obj.playerid;
        if (playerid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the single playerid field; all other fields are kept as extension data.
    /// </summary>
    private static ProtoCmd.DelFriendInviteClientCmd Read(ProtoCmd.DelFriendInviteClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        ProtoCmd.DelFriendInviteClientCmd local = new ProtoCmd.DelFriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    obj.playerid = source.ReadUInt32();
                    break;

                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.DelFriendInviteClientCmd created = new ProtoCmd.DelFriendInviteClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoCmd.DelFriendInviteClientCmd created = new ProtoCmd.DelFriendInviteClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes the optional apply_friend sub-message under field 1, with the same framing as
    /// AddFriendInviteClientCmd.
    /// </summary>
    private static void Write(ProtoCmd.AddFriendApplyClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.AddFriendApplyClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AddFriendApplyClientCmd), obj.GetType());
        }
        ProtoCmd.PlayerBaseData applyFriend = obj.apply_friend;
        if (applyFriend != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(applyFriend, dest);
            Write(applyFriend, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 as a nested PlayerBaseData, merging into any apply_friend already set.
    /// </summary>
    private static ProtoCmd.AddFriendApplyClientCmd Read(ProtoCmd.AddFriendApplyClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        ProtoCmd.AddFriendApplyClientCmd local = new ProtoCmd.AddFriendApplyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The existing apply_friend is the merge target, so data from several field-1
                    // occurrences ends up in one object.
                    ProtoCmd.PlayerBaseData applyFriend = Read(obj.apply_friend, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    if (applyFriend != null)
                    {
                        obj.apply_friend = applyFriend;
                    }
                    break;
                }
                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.AddFriendApplyClientCmd created = new ProtoCmd.AddFriendApplyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoCmd.AddFriendApplyClientCmd created = new ProtoCmd.AddFriendApplyClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes playerid under field 1, skipping 0, followed by any extension data.
    /// </summary>
    private static void Write(ProtoCmd.DelFriendApplyClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.DelFriendApplyClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.DelFriendApplyClientCmd), obj.GetType());
        }
        uint playerid = obj.playerid;
        if (playerid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads playerid from field 1 into a possibly new DelFriendApplyClientCmd.
    /// </summary>
    private static ProtoCmd.DelFriendApplyClientCmd Read(ProtoCmd.DelFriendApplyClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        ProtoCmd.DelFriendApplyClientCmd local = new ProtoCmd.DelFriendApplyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    obj.playerid = source.ReadUInt32();
                    break;

                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.DelFriendApplyClientCmd created = new ProtoCmd.DelFriendApplyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoCmd.DelFriendApplyClientCmd created = new ProtoCmd.DelFriendApplyClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes playerid (field 1) and is_agree (field 2); a refusal, false, writes no field 2, so it
    /// reads back as the default.
    /// </summary>
    private static void Write(ProtoCmd.AgreeFriendApplyClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.AgreeFriendApplyClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.AgreeFriendApplyClientCmd), obj.GetType());
        }
        uint playerid = obj.playerid;
        if (playerid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
        }
        bool isAgree = obj.is_agree;
        // Only true is written, so a message with playerid 7 and is_agree false encodes as just 08
        // 07.
        if (isAgree)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isAgree, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads playerid and is_agree; either one may be absent and then keeps the instance's existing
    /// value.
    /// </summary>
    private static ProtoCmd.AgreeFriendApplyClientCmd Read(ProtoCmd.AgreeFriendApplyClientCmd obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null)
                    {
                        ProtoCmd.AgreeFriendApplyClientCmd local = new ProtoCmd.AgreeFriendApplyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(local, source);
                        obj = local;
                    }
                    obj.playerid = source.ReadUInt32();
                    break;

                case 2:
                    if (obj == null)
                    {
                        ProtoCmd.AgreeFriendApplyClientCmd created = new ProtoCmd.AgreeFriendApplyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.is_agree = source.ReadBoolean();
                    break;

                default:
                {
                    if (obj == null)
                    {
                        ProtoCmd.AgreeFriendApplyClientCmd created = new ProtoCmd.AgreeFriendApplyClientCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj == null)
        {
            ProtoCmd.AgreeFriendApplyClientCmd created = new ProtoCmd.AgreeFriendApplyClientCmd();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes playerid (field 1, varint) and playername (field 2, string), in the reverse order of
    /// the invite command's field numbering for the same two values.
    /// </summary>
    private static void Write(ProtoCmd.RequestDelFriendClientCmd obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ProtoCmd.RequestDelFriendClientCmd))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RequestDelFriendClientCmd), obj.GetType());
        }
        uint playerid = obj.playerid;
        if (playerid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(playerid, dest);
        }
        string playername = obj.playername;
        if (playername != null)
        {
            // As in the invite command, an empty name is treated like null and not written, so
            // field 2 appears only for a non-empty string.
            if (!playername.Equals(""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(playername, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
