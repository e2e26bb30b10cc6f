// The program's model: module definitions, parameters, groups, XML tags, the parameter list and
// the controls that edit it.
using System;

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
}
