/*
 * Serializes and deserializes four protobuf message types with protobuf-net: an ad configuration,
 * a single owned item, a list of owned items, and a message holding one pid string. Each Write
 * first rejects any instance whose runtime type is not exactly the expected type. It then emits
 * fields in ascending field-number order, leaving out strings that are null, integers that are
 * zero and an enum that is None. Each Read loops over field headers until the reader returns zero
 * and creates the target object only when it first needs one, so it always returns an instance.
 * The list type nests each owned item as a length-delimited sub-message, and the pid type keeps
 * unknown fields as extension data and writes them back out.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : TypeModel {
    #region ProtoModels.MessageAdConfigModel
    private static void Write(global::ProtoModels.MessageAdConfigModel obj, global::ProtoBuf.ProtoWriter dest) {
        // The exact type check matters because this writer knows only this type's fields. Extra
        // state on a derived instance would be silently dropped, so ThrowUnexpectedSubtype is
        // called instead.
        if (obj.GetType() != typeof(global::ProtoModels.MessageAdConfigModel)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.MessageAdConfigModel), obj.GetType());
        // `case null` skips the field entirely, with no header and no value. Any non-null string,
        // including an empty one, is written as a length-prefixed string under field 1.
        switch(obj.actionLink) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.actionLink, dest);
            break;
        case null:
            break;
        }
        // None is the default and is not written. For any other value the header for field 2 is
        // written first, and the inner switch then maps the enum to its explicit wire number.
        switch(obj.linkType) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            switch(obj.linkType) {
            
            case global::ProtoModels.ActionLinkType.None:
                global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::ProtoModels.ActionLinkType.AppStore:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            // A value outside the two named members, such as one cast from an arbitrary integer,
            // throws here after the field header has already gone to `dest`.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.linkType);
                break;
            }
            break;
        case global::ProtoModels.ActionLinkType.None:
            break;
        }
        switch(obj.iconImage) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.iconImage, dest);
            break;
        case null:
            break;
        }
        switch(obj.screenshotImage) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.screenshotImage, dest);
            break;
        case null:
            break;
        }
        // Zero integers are omitted, so a reader that merges into an existing object keeps its old
        // value for that field. For example, minVersion 3 is written as the header byte 0x28
        // (field 5 shifted left 3, wire type 0) followed by 0x03.
        switch(obj.minVersion) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.minVersion, dest);
            break;
        case 0:
            break;
        }
        switch(obj.playedGamesBeforeShow) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.playedGamesBeforeShow, dest);
            break;
        case 0:
            break;
        }
        switch(obj.maxNumShows) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.maxNumShows, dest);
            break;
        case 0:
            break;
        }
        switch(obj.playedGamesBeforeShowAgain) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.playedGamesBeforeShowAgain, dest);
            break;
        case 0:
            break;
        }
        switch(obj.adUID) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.adUID, dest);
            break;
        case null:
            break;
        }
        switch(obj.title) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.title, dest);
            break;
        case null:
            break;
        }
        switch(obj.subtitle) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.subtitle, dest);
            break;
        case null:
            break;
        }
        switch(obj.message) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.message, dest);
            break;
        case null:
            break;
        }
    }
    /// <summary>
    /// `obj` may be null, which builds a fresh instance, or an existing object, which receives only
    /// the fields present in the stream. ReadFieldHeader returns 0 at the end of the current
    /// message, and that ends the loop.
    /// </summary>
    private static global::ProtoModels.MessageAdConfigModel Read(global::ProtoModels.MessageAdConfigModel obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            
            switch(fieldNumber) {
            
            case 1:
                // Every case creates the instance lazily in the same way, and registers it with
                // the reader through NoteObject as soon as it exists.
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                {
                    var value = source.ReadString();
                    // Only a non-null result overwrites the field, so a merge never clears a value
                    // that is already set.
                    if (value != null) obj.actionLink = value;
                }
                break;
            case 2:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                {
                    int value = source.ReadInt32();
                    // The wire number is mapped back explicitly. Any number other than 0 or 1
                    // throws rather than storing an undefined enum value.
                    switch(value) {
                                    
                    case 0:
                        obj.linkType = global::ProtoModels.ActionLinkType.None;
                        break;
                    case 1:
                        obj.linkType = global::ProtoModels.ActionLinkType.AppStore;
                        break;
                    default:
                        source.ThrowEnumException(typeof(global::ProtoModels.ActionLinkType), value);
                        break;
                    }
                }
                break;
            case 3:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                {
                    var value = source.ReadString();
                    if (value != null) obj.iconImage = value;
                }
                break;
            case 4:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                {
                    var value = source.ReadString();
                    if (value != null) obj.screenshotImage = value;
                }
                break;
            case 5:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                // The integer is assigned as read. A 0 sent by another encoder is stored, even
                // though this writer never emits 0.
                obj.minVersion = source.ReadInt32();
                break;
            case 6:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                obj.playedGamesBeforeShow = source.ReadInt32();
                break;
            case 7:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                obj.maxNumShows = source.ReadInt32();
                break;
            case 8:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                obj.playedGamesBeforeShowAgain = source.ReadInt32();
                break;
            case 9:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                {
                    var value = source.ReadString();
                    if (value != null) obj.adUID = value;
                }
                break;
            case 10:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                {
                    var value = source.ReadString();
                    if (value != null) obj.title = value;
                }
                break;
            case 11:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                {
                    var value = source.ReadString();
                    if (value != null) obj.subtitle = value;
                }
                break;
            case 12:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                {
                    var value = source.ReadString();
                    if (value != null) obj.message = value;
                }
                break;
            // Unknown field numbers are skipped rather than failing the read. Their data is not
            // kept, so writing the object again drops it.
            default:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
                }
                source.SkipField();
                break;
            }
        }
        // A message with no fields, such as a zero-length payload read with `obj` null, still
        // returns a new instance with default values.
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.MessageAdConfigModel(), source);
        }
        return obj;
    }
    #endregion
    #region ProtoModels.OwnedItemDAO
    /// <summary>
    /// Writes only the name as field 1, omitting it when null, after the same exact-type check as
    /// the other writers.
    /// </summary>
    private static void Write(global::ProtoModels.OwnedItemDAO obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::ProtoModels.OwnedItemDAO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.OwnedItemDAO), obj.GetType());
        switch(obj.name) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.name, dest);
            break;
        case null:
            break;
        }
    }
    /// <summary>
    /// Reads field 1 into name and skips any other field, so unknown data is not kept for this
    /// type.
    /// </summary>
    private static global::ProtoModels.OwnedItemDAO Read(global::ProtoModels.OwnedItemDAO obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            
            switch(fieldNumber) {
            
            case 1:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemDAO(), source);
                }
                {
                    var value = source.ReadString();
                    if (value != null) obj.name = value;
                }
                break;
            default:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemDAO(), source);
                }
                source.SkipField();
                break;
            }
        }
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemDAO(), source);
        }
        return obj;
    }
    #endregion
    #region ProtoModels.OwnedItemsDAO
    /// <summary>
    /// Elements are written as repeated field-1 entries, one header per item, not as a single
    /// packed block. A null list and an empty list both produce no bytes, so the reader cannot tell
    /// them apart.
    /// </summary>
    private static void Write(global::ProtoModels.OwnedItemsDAO obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::ProtoModels.OwnedItemsDAO)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.OwnedItemsDAO), obj.GetType());
        if(null != obj.ownedItems){
            foreach (var item in obj.ownedItems) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem must be paired with the same token, because the
                // writer needs both to frame the nested message with its length prefix.
                var iterTok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // Overload resolution picks the OwnedItemDAO writer, so each element is encoded as
                // its own nested message.
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(iterTok, dest);
            }
        }
    }
    private static global::ProtoModels.OwnedItemsDAO Read(global::ProtoModels.OwnedItemsDAO obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            
            switch(fieldNumber) {
            
            case 1:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemsDAO(), source);
                }
                {
                    // Elements are appended to any list the object already holds, and the property
                    // is assigned only when a new list was created. For example, an existing list
                    // of 2 items merged with 3 incoming entries ends with 5 items.
                    var oldList = obj.ownedItems; 
                    var list = oldList ?? new System.Collections.Generic.List<global::ProtoModels.OwnedItemDAO>();
                    // TryReadFieldHeader consumes the next header only when it is again field 1,
                    // so a run of consecutive entries is read in one pass. Entries separated by
                    // other fields come back through the outer loop and are appended to the same
                    // list.
                    do {
                        var tokItem = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the item reader build a new OwnedItemDAO for every
                        // element instead of merging into an earlier one.
                        var newItem = Read((global::ProtoModels.OwnedItemDAO)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tokItem, source);
                        list.Add(newItem);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    if (!ReferenceEquals(oldList, list)) obj.ownedItems = list;
                }
                break;
            default:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemsDAO(), source);
                }
                source.SkipField();
                break;
            }
        }
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.OwnedItemsDAO(), source);
        }
        return obj;
    }
    #endregion
    #region ProtoModels.Pid
    private static void Write(global::ProtoModels.Pid obj, global::ProtoBuf.ProtoWriter dest) {
        if (obj.GetType() != typeof(global::ProtoModels.Pid)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoModels.Pid), obj.GetType());
        switch(obj.pid) {
        
        default:
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.pid, dest);
            break;
        case null:
            break;
        }
        // Unknown fields captured by a previous Read are written back after the known field. This
        // lets a pid message pass through this code without losing data added by other senders.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::ProtoModels.Pid Read(global::ProtoModels.Pid obj, global::ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            
            switch(fieldNumber) {
            
            case 1:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.Pid(), source);
                }
                {
                    var value = source.ReadString();
                    if (value != null) obj.pid = value;
                }
                break;
            default:
                if(obj == null) {
                    global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.Pid(), source);
                }
                // Unlike the other readers, unrecognised fields are stored on the object instead
                // of being skipped. The Write method for this type then emits them again.
                source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) {
            global::ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoModels.Pid(), source);
        }
        return obj;
    }
    #endregion
}
