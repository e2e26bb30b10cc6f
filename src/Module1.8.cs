// The program's model: module definitions, parameters, groups, XML tags, the parameter list and
// the controls that edit it.
using System;
using System.IO;
using System.Text;

internal unsafe partial class Module1
{
    internal static TModuleDefinition* afk;
    internal static TModuleManager* afm;
    internal static TParameterList* ahk;

    internal static TModuleDefinition* bsp(TModuleDefinition* self) => throw new NotImplementedException();
    internal static void alf(TModuleDefinition* self) => throw new NotImplementedException();
    internal static void btq(TModuleDefinition.TGroup* self, TModuleDefinition.TGroup* other) => throw new NotImplementedException();
    internal static void auj(TModuleDefinition.TGroup* self) => throw new NotImplementedException();
    internal static void cap(TParameter* self, TParameter* other) => throw new NotImplementedException();
    internal static TParameter* cbi(TParameter* self, TParameter* other) => throw new NotImplementedException();
    internal static void car(TParameter* self) => throw new NotImplementedException();
    internal static void btm(XmlTag* self, XmlTag* other) => throw new NotImplementedException();
    internal static void btl(XmlTag* self) => throw new NotImplementedException();
    internal static TParameterList* cgs(TParameterList* self) => throw new NotImplementedException();
    internal static void cgi(object sender, EventArgs e) => throw new NotImplementedException();
    internal static void cgj(object sender, EventArgs e) => throw new NotImplementedException();
    internal static void cgk(object sender, EventArgs e) => throw new NotImplementedException();
    internal static void cgl(object sender, EventArgs e) => throw new NotImplementedException();

    /// Text of a narrow string: heap buffer when the capacity is 16 or more, else the inline bytes.
    internal static sbyte* StringText(std.ad* self)
    {
        return *(int*)((byte*)self + 20) >= 16 ? (sbyte*)*(int*)self : (sbyte*)self;
    }

    /// A native string made with @new and filled with the UTF-8 bytes of text.
    internal static std.ad* NewString(string text)
    {
        std.ad* result = ConstructString((std.ad*)@new(28u));
        byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
        fixed (byte* data = bytes)
        {
            amy(result, (sbyte*)data, (uint)bytes.Length);
        }
        return result;
    }

    internal static string ToManaged(std.ad* self)
    {
        return new string(StringText(self), 0, *(int*)((byte*)self + 16), Encoding.UTF8);
    }

    internal static void FreeString(std.ad* self)
    {
        DestroyString(self);
        delete(self);
    }

    internal static string GetExeFolder()
    {
        return AppDomain.CurrentDomain.BaseDirectory;
    }

    internal static string GetResultsFolder()
    {
        return Directory.CreateDirectory(Path.Combine(GetExeFolder(), "Results")).FullName;
    }
}
