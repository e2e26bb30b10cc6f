// The program's model: module definitions, parameters, groups, XML tags, the parameter list and
// the controls that edit it.
using System;
using System.IO;
using System.Text;

internal unsafe partial class Module1
{
    /// <summary>
    /// Process-wide pointers; as static fields they are null until something stores an instance in
    /// them.
    /// </summary>
    internal static TModuleDefinition* ModuleDefinitionInstance;
    internal static TModuleManager* ModuleManagerInstance;
    internal static TParameterList* ParameterListInstance;

    /// Value kinds of a TVariable, as the definition files name them.
    internal static readonly string[] VariableKinds = { "bool", "int", "double", "text", "list" };

    /// <summary>
    /// Resets a raw 72-byte variable: kind 0 (bool, the first of VariableKinds), and the bool byte
    /// at 4, the int at 8 and the double at 16 all zero. The text at 24 and the item list at 52 are
    /// constructed empty, so the memory must not already hold a constructed variable.
    /// </summary>
    internal static TVariable* InitVariable(TVariable* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(double*)((byte*)self + 16) = 0d;
        ConstructString((std.NarrowString*)((byte*)self + 24));
        ConstructStringVector((std.StringVector*)((byte*)self + 52));
        return self;
    }

    internal static void DestroyVariable(TVariable* self)
    {
        DestroyString((std.NarrowString*)((byte*)self + 24));
        TidyStringVector((std.StringVector*)((byte*)self + 52));
    }

    /// Copies kind, values, text and list items of other into the constructed variable self.
    internal static void AssignVariable(TVariable* self, TVariable* other)
    {
        // Self-assignment must return early: otherwise the tidy below would empty the items of
        // other before the loop copies them, leaving both empty.
        if (self == other)
        {
            return;
        }
        // The first 24 bytes are plain scalars (kind, bool, int, double) and copy bytewise; the
        // text and items own buffers and are copied through their own calls.
        memmove(self, other, 24u);
        AssignSubstring((std.NarrowString*)((byte*)self + 24), (std.NarrowString*)((byte*)other + 24));
        // Clearing first keeps old items from staying in front of the copied ones.
        TidyStringVector((std.StringVector*)((byte*)self + 52));
        for (uint index = 0; index < StringVectorSize((std.StringVector*)((byte*)other + 52)); index++)
        {
            PushBackString((std.StringVector*)((byte*)self + 52), StringVectorAt((std.StringVector*)((byte*)other + 52), index));
        }
    }

    /// The value as the scenario and input files write it: bool 1/0, list as the item index.
    internal static string FormatVariable(TVariable* self)
    {
        // Kinds follow the VariableKinds index: 0 bool, 1 int, 2 double, 3 text, 4 list.
        switch (*(int*)self)
        {
            case 0: return GetBoolValue(self) ? "1" : "0";
            // The round-trip format with the invariant culture writes '.' as the decimal point
            // whatever the user's locale.
            case 2: return GetDoubleValue(self).ToString("R", System.Globalization.CultureInfo.InvariantCulture);
            case 3: return ToManaged((std.NarrowString*)((byte*)self + 24));
            // Int and list both land here, so a list is written as its selected item index, e.g. 2
            // for the third item.
            default: return GetIntValue(self).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// Reads text as a value of the variable's kind; false leaves the variable as it was.
    internal static bool ParseVariable(TVariable* self, string text)
    {
        var culture = System.Globalization.CultureInfo.InvariantCulture;
        // Surrounding whitespace is dropped for every kind, text included, so ' ab ' is stored as
        // 'ab'.
        text = text.Trim();
        switch (*(int*)self)
        {
            // Only the exact strings 0 and 1 are accepted; 'true' or '2' return false.
            case 0:
                if (text != "0" && text != "1")
                {
                    return false;
                }
                *((byte*)self + 4) = (byte)(text == "1" ? 1 : 0);
                return true;
            // Float style allows a sign, a decimal point and an exponent but no thousands
            // separator: '1.5e3' gives 1500, '1,500' fails.
            case 2:
                if (!double.TryParse(text, System.Globalization.NumberStyles.Float, culture, out double number))
                {
                    return false;
                }
                *(double*)((byte*)self + 16) = number;
                return true;
            case 3:
                // The managed text becomes a temporary UTF-8 native string, is copied into the
                // text field and then freed.
                std.NarrowString* value = NewString(text);
                AssignSubstring((std.NarrowString*)((byte*)self + 24), value);
                FreeString(value);
                return true;
            default:
                // Kind 1 and any kind not handled above need an integer; kind 4 also needs a valid
                // item index, so with three items only 0 to 2 pass and '3' returns false.
                if (!int.TryParse(text, System.Globalization.NumberStyles.Integer, culture, out int whole) || (*(int*)self == 4 && (whole < 0 || whole >= GetItemCount(self))))
                {
                    return false;
                }
                *(int*)((byte*)self + 8) = whole;
                return true;
        }
    }

    /// <summary>
    /// Builds a parameter in raw memory: four strings at 0, 28, 56 and 84 (name, caption, group and
    /// visibleif as ReadParameterTag fills them), min, max and increment doubles at 112, 120 and
    /// 128, the decimals int at 136, a byte at 140 set to 1, and the default value at 144.
    /// </summary>
    internal static TParameter* ConstructParameter(TParameter* self)
    {
        for (int offset = 0; offset <= 84; offset += 28)
        {
            ConstructString((std.NarrowString*)((byte*)self + offset));
        }
        // Zeroes bytes 112 to 143 before the byte at 140 is set, so these two steps must stay in
        // this order.
        for (int offset = 112; offset < 144; offset += 4)
        {
            *(int*)((byte*)self + offset) = 0;
        }
        *((byte*)self + 140) = 1;
        InitVariable((TVariable*)((byte*)self + 144));
        return self;
    }

    /// Copy-constructs the parameter self from other.
    internal static void CopyConstructParameter(TParameter* self, TParameter* other)
    {
        // The target's strings and variable must exist before AssignParameter can assign into
        // them.
        ConstructParameter(self);
        AssignParameter(self, other);
    }

    internal static TParameter* AssignParameter(TParameter* self, TParameter* other)
    {
        if (self != other)
        {
            for (int offset = 0; offset <= 84; offset += 28)
            {
                AssignSubstring((std.NarrowString*)((byte*)self + offset), (std.NarrowString*)((byte*)other + offset));
            }
            // The 32 bytes from 112 are min, max, increment, decimals and the byte at 140, all
            // plain values.
            memmove((byte*)self + 112, (byte*)other + 112, 32u);
            AssignVariable((TVariable*)((byte*)self + 144), (TVariable*)((byte*)other + 144));
        }
        return self;
    }

    internal static void DestroyParameter(TParameter* self)
    {
        for (int offset = 0; offset <= 84; offset += 28)
        {
            DestroyString((std.NarrowString*)((byte*)self + offset));
        }
        DestroyVariable((TVariable*)((byte*)self + 144));
    }

    /// <summary>
    /// A group is two strings: the one at 0 gets any tag other than caption, the one at 28 the
    /// caption, as ReadModuleDefinition fills them.
    /// </summary>
    internal static void CopyConstructGroup(TModuleDefinition.TGroup* self, TModuleDefinition.TGroup* other)
    {
        ConstructString((std.NarrowString*)self, (std.NarrowString*)other);
        ConstructString((std.NarrowString*)((byte*)self + 28), (std.NarrowString*)((byte*)other + 28));
    }

    internal static void DestroyGroup(TModuleDefinition.TGroup* self)
    {
        DestroyString((std.NarrowString*)self);
        DestroyString((std.NarrowString*)((byte*)self + 28));
    }

    /// <summary>
    /// A tag holds its name at 0, its content at 28, its depth at 56 and, while parsing, the offset
    /// where its content starts at 60.
    /// </summary>
    internal static void CopyConstructTag(XmlTag* self, XmlTag* other)
    {
        ConstructString((std.NarrowString*)self, (std.NarrowString*)other);
        ConstructString((std.NarrowString*)((byte*)self + 28), (std.NarrowString*)((byte*)other + 28));
        *(int*)((byte*)self + 56) = *(int*)((byte*)other + 56);
        *(int*)((byte*)self + 60) = *(int*)((byte*)other + 60);
    }

    internal static void DestroyTag(XmlTag* self)
    {
        DestroyString((std.NarrowString*)self);
        DestroyString((std.NarrowString*)((byte*)self + 28));
    }

    /// <summary>
    /// Lays out the 400-byte definition: parameters at 0, their descriptions at 16, groups at 32, a
    /// parameter at 48, name at 288, program at 316, version at 344, data files at 356 and
    /// description at 372.
    /// </summary>
    internal static TModuleDefinition* ConstructModuleDefinition(TModuleDefinition* self)
    {
        ConstructStringVector((std.StringVector*)self);
        ConstructStringVector((std.StringVector*)((byte*)self + 16));
        ConstructStringVector((std.StringVector*)((byte*)self + 32));
        ConstructParameter((TParameter*)((byte*)self + 48));
        ConstructString((std.NarrowString*)((byte*)self + 288));
        ConstructString((std.NarrowString*)((byte*)self + 316));
        InitVersion((TVersion*)((byte*)self + 344));
        ConstructStringVector((std.StringVector*)((byte*)self + 356));
        ConstructString((std.NarrowString*)((byte*)self + 372));
        return self;
    }

    /// <summary>
    /// Frees what the members own but not the 400 bytes; GetModuleNames and LoadModuleDefinition
    /// construct again on the same memory after it.
    /// </summary>
    internal static void DestroyModuleDefinition(TModuleDefinition* self)
    {
        DestroyParameterVector((std.ParameterVector*)self);
        TidyStringVector((std.StringVector*)((byte*)self + 16));
        DestroyGroupVector((std.GroupVector*)((byte*)self + 32));
        DestroyParameter((TParameter*)((byte*)self + 48));
        DestroyString((std.NarrowString*)((byte*)self + 288));
        DestroyString((std.NarrowString*)((byte*)self + 316));
        TidyStringVector((std.StringVector*)((byte*)self + 356));
        DestroyString((std.NarrowString*)((byte*)self + 372));
    }

    /// Reads an XML text into the parser's tag list: one tag a start tag, in document order, with
    /// its depth (the root is 0) and its trimmed content. False for text that is not well formed.
    internal static bool XmlParse(XmlParser* self, sbyte* text, int length)
    {
        // The parser starts with a tag list: the pointer to its head node at 0 and the tag count
        // at 4.
        std.TagList* tags = (std.TagList*)self;
        // The head is made on first use as a sentinel whose next (0) and previous (4) links point
        // to itself, so an empty list is a one-node ring.
        if (*(int*)tags == 0)
        {
            std.TagListNode._Node* head = AllocateTagListNodes(1u, 0);
            *(int*)head = (int)head;
            *(int*)((byte*)head + 4) = (int)head;
            *(int*)tags = (int)head;
        }
        // Stack of the nodes of start tags not yet closed; nesting deeper than 64 makes the parse
        // fail.
        int* open = stackalloc int[64];
        int depth = 0;
        int position = 0;
        while (position < length)
        {
            // Bytes outside '<' are skipped here; element content is cut out later by offsets when
            // the closing tag is found.
            if (text[position] != 60)
            {
                position++;
                continue;
            }
            int tagEnd = position;
            while (tagEnd < length && text[tagEnd] != 62)
            {
                tagEnd++;
            }
            // A '<' without a later '>' fails the whole parse.
            if (tagEnd == length)
            {
                return false;
            }
            sbyte first = text[position + 1];
            // '<?' declarations and '<!' constructs produce no tag.
            if (first == 63 || first == 33)
            {
                // For a comment starting '<!-' the end moves to the next '-->', so a '>' inside,
                // as in '<!-- a>b -->', does not end it.
                if (first == 33 && tagEnd - position > 3 && text[position + 2] == 45)
                {
                    while (tagEnd < length && !(text[tagEnd] == 62 && text[tagEnd - 1] == 45 && text[tagEnd - 2] == 45))
                    {
                        tagEnd++;
                    }
                }
                position = tagEnd + 1;
                continue;
            }
            // A closing tag pops the innermost open tag; its own name is not read.
            if (first == 47)
            {
                if (depth == 0)
                {
                    return false;
                }
                // Open entries are node addresses; the tag lies 8 bytes into its node.
                XmlTag* closed = (XmlTag*)((byte*)open[--depth] + 8);
                int start = *(int*)((byte*)closed + 60);
                int end = position;
                // Content runs from just after the start tag's '>' to this '<', trimmed at both
                // ends, so for '<a> <b>x</b> </a>' the content of a is '<b>x</b>'.
                while (start < end && isWhiteSpace(text[start]))
                {
                    start++;
                }
                while (end > start && isWhiteSpace(text[end - 1]))
                {
                    end--;
                }
                AssignChars((std.NarrowString*)((byte*)closed + 28), text + start, (uint)(end - start));
                position = tagEnd + 1;
                continue;
            }
            // The name ends at whitespace or '/', so '<x attr="1">' and '<x/>' both give x;
            // attributes are not stored.
            int nameEnd = position + 1;
            while (nameEnd < tagEnd && !isWhiteSpace(text[nameEnd]) && text[nameEnd] != 47)
            {
                nameEnd++;
            }
            std.TagListNode._Node* node = AllocateTagListNodes(1u, 0);
            XmlTag* tag = (XmlTag*)((byte*)node + 8);
            ConstructString((std.NarrowString*)tag);
            ConstructString((std.NarrowString*)((byte*)tag + 28));
            AssignChars((std.NarrowString*)tag, text + position + 1, (uint)(nameEnd - position - 1));
            *(int*)((byte*)tag + 56) = depth;
            *(int*)((byte*)tag + 60) = tagEnd + 1;
            // Links the node in front of the head, which is the end of the ring, and counts it, so
            // tags stay in document order.
            std.TagListNode._Node* last = (std.TagListNode._Node*)*(int*)((byte*)*(int*)tags + 4);
            *(int*)node = *(int*)tags;
            *(int*)((byte*)node + 4) = (int)last;
            *(int*)last = (int)node;
            *(int*)((byte*)*(int*)tags + 4) = (int)node;
            *(int*)((byte*)tags + 4) += 1;
            // A self-closing tag is never opened, so its content stays empty and the depth does
            // not grow.
            if (text[tagEnd - 1] != 47)
            {
                if (depth == 64)
                {
                    return false;
                }
                open[depth++] = (int)node;
            }
            position = tagEnd + 1;
        }
        // Succeeds only when every opened tag was closed and at least one tag was read; a document
        // of just comments or declarations fails.
        return depth == 0 && *(int*)((byte*)tags + 4) > 0;
    }

    /// Parses the file at path into the parser; false when it cannot be read or parsed.
    internal static bool XmlParseFile(XmlParser* self, string path)
    {
        byte[] bytes;
        try
        {
            // Only the two exception kinds caught below become false; others, such as for a
            // malformed path, reach the caller.
            bytes = File.ReadAllBytes(path);
        }
        catch (IOException)
        {
            return false;
        }
        catch (UnauthorizedAccessException)
        {
            return false;
        }
        // The raw bytes are parsed unchanged, so UTF-8 text stays as bytes in the native strings.
        fixed (byte* data = bytes)
        {
            return XmlParse(self, (sbyte*)data, bytes.Length);
        }
    }

    /// Fills the definition from the tags of a module file: module data at depth 1, groups and
    /// parameters from the tags inside them.
    internal static void ReadModuleDefinition(TModuleDefinition* self, XmlParser* parser)
    {
        // Walks the tag list from its head sentinel; the parameter, group and description are work
        // buffers reused for every section.
        std.TagListNode._Node* head = (std.TagListNode._Node*)*(int*)parser;
        // Left unconstructed until a parameter section starts, and destroyed after each push, so
        // at the end of the loop it never holds a constructed parameter and a plain delete is
        // enough.
        TParameter* parameter = (TParameter*)@new(240u);
        TModuleDefinition.TGroup* group = (TModuleDefinition.TGroup*)@new(56u);
        ConstructString((std.NarrowString*)group);
        ConstructString((std.NarrowString*)((byte*)group + 28));
        std.NarrowString* description = ConstructString((std.NarrowString*)@new(28u));
        // 0 outside any section, 1 inside a group, 2 inside a parameter.
        int section = 0;
        for (std.TagListNode._Node* node = (std.TagListNode._Node*)*(int*)head; ; node = (std.TagListNode._Node*)*(int*)node)
        {
            XmlTag* tag = (XmlTag*)((byte*)node + 8);
            // The head counts as depth 0 so that reaching it flushes the last open section before
            // the break.
            int depth = node == head ? 0 : *(int*)((byte*)tag + 56);
            // A section ends at the next tag of depth 1 or less, so it is pushed only after all
            // its child tags were read.
            if (depth <= 1 && section == 1)
            {
                PushBackGroup((std.GroupVector*)((byte*)self + 32), group);
            }
            if (depth <= 1 && section == 2)
            {
                // The description goes to its own vector right after the parameter, so both
                // vectors keep the same index for a parameter.
                PushBackParameter((std.ParameterVector*)self, parameter);
                PushBackString((std.StringVector*)((byte*)self + 16), description);
                DestroyParameter(parameter);
            }
            if (node == head)
            {
                break;
            }
            string name = ToManaged((std.NarrowString*)tag);
            std.NarrowString* content = (std.NarrowString*)((byte*)tag + 28);
            if (depth == 1)
            {
                section = name == "group" ? 1 : name == "parameter" ? 2 : 0;
                if (section == 1)
                {
                    // Assigning zero characters empties the string, so fields of the previous
                    // group do not carry over.
                    AssignChars((std.NarrowString*)group, StringText((std.NarrowString*)group), 0u);
                    AssignChars((std.NarrowString*)((byte*)group + 28), StringText((std.NarrowString*)((byte*)group + 28)), 0u);
                }
                if (section == 2)
                {
                    ConstructParameter(parameter);
                    AssignChars(description, StringText(description), 0u);
                }
                // Module data tags are matched at depth 1 too; 'group' and 'parameter' match no
                // case here.
                switch (name)
                {
                    case "name": AssignSubstring((std.NarrowString*)((byte*)self + 288), content); break;
                    case "program": AssignSubstring((std.NarrowString*)((byte*)self + 316), content); break;
                    case "description": AssignSubstring((std.NarrowString*)((byte*)self + 372), content); break;
                    case "datafile": PushBackString((std.StringVector*)((byte*)self + 356), content); break;
                    case "version":
                        string[] parts = ToManaged(content).Split('.');
                        TVersion* version = (TVersion*)((byte*)self + 344);
                        // Version '2.5' sets major 2, minor 5 and build 0; a missing or
                        // non-numeric part becomes 0.
                        SetMajor(version, parts.Length > 0 && int.TryParse(parts[0], out int major) ? major : 0);
                        SetMinor(version, parts.Length > 1 && int.TryParse(parts[1], out int minor) ? minor : 0);
                        SetBuild(version, parts.Length > 2 && int.TryParse(parts[2], out int build) ? build : 0);
                        break;
                }
            }
            else if (depth == 2 && section == 1)
            {
                // Inside a group, caption fills the string at 28 and every other tag name, not
                // only name, overwrites the string at 0.
                AssignSubstring((std.NarrowString*)((byte*)group + (name == "caption" ? 28 : 0)), content);
            }
            else if (depth == 2 && section == 2)
            {
                ReadParameterTag(parameter, name, content, description);
            }
        }
        DestroyGroup(group);
        delete(group);
        delete(parameter);
        FreeString(description);
    }

    /// One tag inside a parameter of a definition file.
    internal static void ReadParameterTag(TParameter* self, string name, std.NarrowString* content, std.NarrowString* description)
    {
        TVariable* value = (TVariable*)((byte*)self + 144);
        string text = ToManaged(content);
        // Parsed once for every tag; text that is not a number leaves 0, so '<min>abc</min>' sets
        // min to 0.
        double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double number);
        switch (name)
        {
            case "name": AssignSubstring((std.NarrowString*)self, content); break;
            case "caption": AssignSubstring((std.NarrowString*)((byte*)self + 28), content); break;
            case "group": AssignSubstring((std.NarrowString*)((byte*)self + 56), content); break;
            case "visibleif": AssignSubstring((std.NarrowString*)((byte*)self + 84), content); break;
            case "description": AssignSubstring(description, content); break;
            case "min": *(double*)((byte*)self + 112) = number; break;
            case "max": *(double*)((byte*)self + 120) = number; break;
            case "increment": *(double*)((byte*)self + 128) = number; break;
            // The cast drops the fraction: '2.7' gives 2 decimals.
            case "decimals": *(int*)((byte*)self + 136) = (int)number; break;
            // An unknown type name gives index -1, raised to 0, so it becomes bool; 'list' gives
            // 4.
            case "type": SetType(value, Math.Max(0, Array.IndexOf(VariableKinds, text))); break;
            case "item": PushBackString((std.StringVector*)((byte*)value + 52), content); break;
            // Parsed with the kind and items set so far, so in the file 'type' and every 'item'
            // must come before 'default'; text that fails to parse keeps the value the variable
            // had.
            case "default": ParseVariable(value, text); break;
        }
    }

    /// Every definition file of the installed modules, in name order.
    internal static string[] GetModuleFiles(TModuleManager* self)
    {
        // Definitions are the .xml files in a Modules folder beside the executable; self is not
        // used.
        string folder = Path.Combine(GetExeFolder(), "Modules");
        // A missing folder gives no files instead of an exception.
        string[] files = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.xml") : new string[0];
        // Ordinal sorting compares char codes, so it is case sensitive: 'B.xml' comes before
        // 'a.xml'.
        Array.Sort(files, StringComparer.Ordinal);
        return files;
    }

    /// Reads the definition file at path into the empty definition self; false when it is not one.
    internal static bool ReadModuleFile(TModuleDefinition* self, string path)
    {
        // An 8-byte parser whose list pointer and count are zeroed so XmlParse builds the head
        // itself.
        XmlParser* parser = InitXmlParser((XmlParser*)@new(8u));
        *(int*)parser = 0;
        *(int*)((byte*)parser + 4) = 0;
        bool read = XmlParseFile(parser, path);
        if (read)
        {
            ReadModuleDefinition(self, parser);
        }
        // No head exists when the file could not be read, since XmlParse was never called.
        if (*(int*)parser != 0)
        {
            DestroyTagList((std.TagList*)parser);
        }
        delete(parser);
        // A file that parses but has no non-empty name tag is not a module; self may still hold
        // what was read from it, which both callers reset.
        return read && StringSize((std.NarrowString*)((byte*)self + 288)) != 0;
    }

    /// The names of the installed modules, into names.
    internal static void GetModuleNames(TModuleManager* self, std.StringVector* names)
    {
        // One definition is reused for all files and rebuilt empty after each, so nothing from one
        // file carries into the next.
        TModuleDefinition* definition = ConstructModuleDefinition((TModuleDefinition*)@new(400u));
        foreach (string file in GetModuleFiles(self))
        {
            if (ReadModuleFile(definition, file))
            {
                // Names come in file order; two files with the same name give that name twice.
                PushBackString(names, (std.NarrowString*)((byte*)definition + 288));
            }
            DestroyModuleDefinition(definition);
            ConstructModuleDefinition(definition);
        }
        DeleteModuleDefinition(definition, 1u);
    }

    /// Loads the installed module named moduleName into the empty definition self.
    internal static bool LoadModuleDefinition(TModuleDefinition* self, string moduleName)
    {
        // The first file in sorted order whose name equals moduleName exactly wins; the comparison
        // is ordinal and case sensitive.
        foreach (string file in GetModuleFiles(GetModuleManager()))
        {
            if (ReadModuleFile(self, file) && ToManaged((std.NarrowString*)((byte*)self + 288)) == moduleName)
            {
                return true;
            }
            // A file that does not match is cleared so the next read starts from an empty
            // definition; on false, self ends empty.
            DestroyModuleDefinition(self);
            ConstructModuleDefinition(self);
        }
        return false;
    }

    /// Empty parameter list: a tree whose head node is its own root, leftmost and rightmost.
    internal static TParameterList* ConstructParameterList(TParameterList* self)
    {
        // Head links left (0), parent (4) and right (8) all point to itself; the parent link
        // serves as root, and byte 73 marks the node where searches stop. The list keeps the head
        // at 4, the count at 8 and the module name at 12.
        std.VariableTreeNode._Node* head = AllocateVariableTreeNodes(1u, 0);
        *(int*)head = (int)head;
        *(int*)((byte*)head + 4) = (int)head;
        *(int*)((byte*)head + 8) = (int)head;
        *((byte*)head + 72) = 1;
        *((byte*)head + 73) = 1;
        *(int*)((byte*)self + 4) = (int)head;
        *(int*)((byte*)self + 8) = 0;
        ConstructString((std.NarrowString*)((byte*)self + 12));
        return self;
    }

    /// Drops every value of the list.
    internal static void ClearParameterList(TParameterList* self)
    {
        // Rebuilding after the release leaves a fresh head, zero count and empty name, so the list
        // is usable again.
        TidyVariableTree((std.VariableTree*)self);
        DestroyString((std.NarrowString*)((byte*)self + 12));
        ConstructParameterList(self);
    }

    /// The value kept under name, or null.
    internal static TVariable* GetParameterValue(TParameterList* self, std.NarrowString* name)
    {
        // A missing name yields the head, which is mapped to null; otherwise the node holds a
        // pointer to its own variable at 40.
        std.VariableTreeNode._Node* node = FindVariableTreeNode((std.VariableTree*)self, (std.ParameterNameString*)name);
        // The returned variable belongs to the list: writing through it changes the stored value.
        return node == (std.VariableTreeNode._Node*)*(int*)((byte*)self + 4) ? null : (TVariable*)*(int*)((byte*)node + 40);
    }

    /// Keeps a copy of value under name, adding the name to the tree when it is new.
    internal static void SetParameterValue(TParameterList* self, std.NarrowString* name, TVariable* value)
    {
        TVariable* kept = GetParameterValue(self, name);
        if (kept == null)
        {
            // A new node starts as a leaf: both child links point to the head, and byte 73 is 0 so
            // the search loop treats it as a real node.
            std.VariableTreeNode._Node* head = (std.VariableTreeNode._Node*)*(int*)((byte*)self + 4);
            std.VariableTreeNode._Node* node = AllocateVariableTreeNodes(1u, 0);
            *((byte*)node + 72) = 0;
            *((byte*)node + 73) = 0;
            ConstructString((std.NarrowString*)((byte*)node + 12), name);
            ConstructString((std.NarrowString*)((byte*)node + 44));
            // Each stored value is a separate 72-byte variable the node points to, not the
            // caller's variable.
            kept = InitVariable((TVariable*)@new(72u));
            *(int*)((byte*)node + 40) = (int)kept;
            *(int*)node = (int)head;
            *(int*)((byte*)node + 8) = (int)head;
            std.VariableTreeNode._Node* parent = head;
            // Descends from the root as a binary search tree: names less than the node's go left,
            // others right, until the head is reached past a leaf.
            std.VariableTreeNode._Node* current = (std.VariableTreeNode._Node*)*(int*)((byte*)head + 4);
            bool left = true;
            while (*((byte*)current + 73) == 0)
            {
                parent = current;
                left = IsStringLess((std.ParameterNameString*)name, (std.ParameterNameString*)((byte*)current + 12));
                current = (std.VariableTreeNode._Node*)*(int*)((byte*)current + (left ? 0 : 8));
            }
            *(int*)((byte*)node + 4) = (int)parent;
            // In an empty tree the node becomes root, leftmost and rightmost at once.
            if (parent == head)
            {
                *(int*)((byte*)head + 4) = (int)node;
                *(int*)head = (int)node;
                *(int*)((byte*)head + 8) = (int)node;
            }
            else
            {
                *(int*)((byte*)parent + (left ? 0 : 8)) = (int)node;
                // The head's left and right links track the smallest and largest names and change
                // only when the new node extends them.
                if (left && parent == (std.VariableTreeNode._Node*)*(int*)head)
                {
                    *(int*)head = (int)node;
                }
                if (!left && parent == (std.VariableTreeNode._Node*)*(int*)((byte*)head + 8))
                {
                    *(int*)((byte*)head + 8) = (int)node;
                }
            }
            *(int*)((byte*)self + 8) += 1;
        }
        // Both paths end here, so the list always holds its own copy and the caller keeps
        // ownership of value.
        AssignVariable(kept, value);
    }

    /// Puts every parameter of the definition into the list with its default value.
    internal static void SetDefaultValues(TParameterList* self, TModuleDefinition* definition)
    {
        // Clearing first drops the values of any previously loaded module; the list then takes
        // this module's name.
        ClearParameterList(self);
        AssignSubstring((std.NarrowString*)((byte*)self + 12), (std.NarrowString*)((byte*)definition + 288));
        for (uint index = 0; index < ParameterVectorSize((std.ParameterVector*)definition); index++)
        {
            TParameter* parameter = ParameterAt((std.ParameterVector*)definition, index);
            // The parameter's name string at 0 is the key; a later parameter with the same name
            // overwrites the earlier default.
            SetParameterValue(self, (std.NarrowString*)parameter, (TVariable*)((byte*)parameter + 144));
        }
    }

    /// Stores the control's value as the parameter named like the control, keeping its kind.
    internal static void StoreControlValue(System.Windows.Forms.Control control, Action<IntPtr> fill)
    {
        // The control's Name is the parameter name; controls whose name is not in the list are
        // ignored.
        TParameterList* list = GetParameterList();
        std.NarrowString* name = NewString(control.Name);
        TVariable* value = InitVariable((TVariable*)@new(72u));
        TVariable* kept = GetParameterValue(list, name);
        if (kept != null)
        {
            // Starting from a copy of the stored value keeps its kind, text and items, so fill
            // changes only the field it writes.
            AssignVariable(value, kept);
            fill((IntPtr)value);
            SetParameterValue(list, name, value);
        }
        // The temporary and the name are released whether or not anything was stored.
        DestroyVariable(value);
        delete(value);
        FreeString(name);
    }

    internal static void OnCheckBoxChanged(object sender, EventArgs e)
    {
        var box = (System.Windows.Forms.CheckBox)sender;
        // Writes the bool byte whatever kind the parameter has.
        StoreControlValue(box, value => *((byte*)value + 4) = (byte)(box.Checked ? 1 : 0));
    }

    internal static void OnNumericUpDownChanged(object sender, EventArgs e)
    {
        var box = (System.Windows.Forms.NumericUpDown)sender;
        // Both the int and the double are set so an int or a double parameter reads the control;
        // the int cast truncates, 2.7 giving 2, and throws for values outside the int range.
        StoreControlValue(box, value =>
        {
            *(int*)((byte*)value + 8) = (int)box.Value;
            *(double*)((byte*)value + 16) = (double)box.Value;
        });
    }

    internal static void OnTextBoxChanged(object sender, EventArgs e)
    {
        var box = (System.Windows.Forms.TextBox)sender;
        // Text that does not parse for the kind leaves the copy unchanged, so the stored value
        // stays as it was.
        StoreControlValue(box, value => ParseVariable((TVariable*)value, box.Text));
    }

    internal static void OnComboBoxChanged(object sender, EventArgs e)
    {
        var box = (System.Windows.Forms.ComboBox)sender;
        // The selected index is stored without the range check ParseVariable applies; with nothing
        // selected it is -1.
        StoreControlValue(box, value => *(int*)((byte*)value + 8) = box.SelectedIndex);
    }

    /// The definition's parameter called name, or null.
    internal static TParameter* FindParameter(TModuleDefinition* self, std.NarrowString* name)
    {
        // Linear search in definition order; the first equal name wins.
        for (uint index = 0; index < ParameterVectorSize((std.ParameterVector*)self); index++)
        {
            if (CompareString((std.NarrowString*)ParameterAt((std.ParameterVector*)self, index), name) == 0)
            {
                return ParameterAt((std.ParameterVector*)self, index);
            }
        }
        return null;
    }

    /// Evaluates a visibility condition such as "a", "!a", "a&b" or "a|!b" (left to right) on the
    /// values of the list; a value counts as set when it is true or not zero.
    internal static bool IsConditionMet(TParameterList* list, std.NarrowString* condition)
    {
        string text = ToManaged(condition);
        // The result starts as true and the first operator as '&', so true & first term equals the
        // first term.
        TVariable* result = InitVariable((TVariable*)@new(72u));
        TVariable* term = InitVariable((TVariable*)@new(72u));
        *((byte*)result + 4) = 1;
        char operation = '&';
        int start = 0;
        // Runs to text.Length inclusive so the token after the last operator is handled at the
        // end.
        for (int position = 0; position <= text.Length; position++)
        {
            if (position < text.Length && text[position] != '&' && text[position] != '|')
            {
                continue;
            }
            // Tokens are trimmed, so 'a & ! b' works like 'a&!b'.
            string token = text.Substring(start, position - start).Trim();
            bool negate = token.StartsWith("!");
            std.NarrowString* name = NewString(negate ? token.Substring(1).Trim() : token);
            TVariable* value = GetParameterValue(list, name);
            FreeString(name);
            // An unknown name counts as not set, so '!x' is true when x is missing; kinds other
            // than bool and double, text included, test the int field.
            bool set = value != null && (*(int*)value == 0 ? GetBoolValue(value) : *(int*)value == 2 ? GetDoubleValue(value) != 0d : GetIntValue(value) != 0);
            *((byte*)term + 4) = (byte)(set != negate ? 1 : 0);
            *((byte*)result + 4) = (byte)((operation == '&' ? AndValues(result, term) : OrValues(result, term)) ? 1 : 0);
            // No precedence: each term folds into the result left to right, so 'a|b&c' with a=1,
            // b=0, c=0 is (1|0)&0, false.
            operation = position < text.Length ? text[position] : operation;
            start = position + 1;
        }
        bool met = GetBoolValue(result);
        DestroyVariable(result);
        delete(result);
        DestroyVariable(term);
        delete(term);
        return met;
    }

    /// Text of a narrow string: heap buffer when the capacity is 16 or more, else the inline bytes.
    internal static sbyte* StringText(std.NarrowString* self)
    {
        // Size is at 16 and capacity at 20; below 16 the text lies inline in the first 16 bytes,
        // else the first field holds a heap pointer.
        return *(int*)((byte*)self + 20) >= 16 ? (sbyte*)*(int*)self : (sbyte*)self;
    }

    /// A native string made with @new and filled with the UTF-8 bytes of text.
    internal static std.NarrowString* NewString(string text)
    {
        // The caller owns the result and releases it with FreeString.
        std.NarrowString* result = ConstructString((std.NarrowString*)@new(28u));
        // Null is treated as empty.
        byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
        fixed (byte* data = bytes)
        {
            AssignChars(result, (sbyte*)data, (uint)bytes.Length);
        }
        return result;
    }

    internal static string ToManaged(std.NarrowString* self)
    {
        // Decodes exactly the stored size in bytes as UTF-8, independent of any terminator.
        return new string(StringText(self), 0, *(int*)((byte*)self + 16), Encoding.UTF8);
    }

    internal static void FreeString(std.NarrowString* self)
    {
        DestroyString(self);
        delete(self);
    }

    internal static string GetExeFolder()
    {
        // The application's base directory, not the current working directory.
        return AppDomain.CurrentDomain.BaseDirectory;
    }

    internal static string GetResultsFolder()
    {
        // CreateDirectory does nothing when the folder exists, so this both ensures Results exists
        // and returns its full path.
        return Directory.CreateDirectory(Path.Combine(GetExeFolder(), "Results")).FullName;
    }
}
