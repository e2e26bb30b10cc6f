// Container helpers of the native side: strings, vectors, lists and trees, and their allocators.
using System;

internal unsafe partial class Module1
{
    internal static int alw(std.ad* left, std.ad* right) => throw new NotImplementedException();
    internal static int alw(std.ad* self, uint offset, uint count, sbyte* text, uint length) => throw new NotImplementedException();
    internal static std.ad* amy(std.ad* self, std.ad* right, uint offset = 0u, uint count = uint.MaxValue) => throw new NotImplementedException();
    internal static std.ad* amy(std.ad* self, sbyte* text, uint count) => throw new NotImplementedException();
    internal static std.ad* aoo(std.ad* self, std.ad* right, uint offset, uint count) => throw new NotImplementedException();
    internal static std.ad* aoo(std.ad* self, uint count, sbyte ch) => throw new NotImplementedException();
    internal static std.cb* ani(std.cb* self, std.cb* right, uint offset, uint count) => throw new NotImplementedException();
    internal static void anp(std.db* self, uint count) => throw new NotImplementedException();
    internal static void aps(std.dh* self) => throw new NotImplementedException();
    internal static void arm(std.ev* self) => throw new NotImplementedException();
    internal static std.ad* asf(uint count, int hint) => throw new NotImplementedException();
    internal static char* ask(uint count, int hint) => throw new NotImplementedException();
    internal static void** bfa(std.ix first, std.ix last, void** dest, std.jd* al, std._Nonscalar_ptr_iterator_tag tag) => throw new NotImplementedException();
    internal static std.jb* bfd(std.jb* first, std.jb* last, std.jb* dest, std.jf* al, int hint, std._Nonscalar_ptr_iterator_tag tag) => throw new NotImplementedException();
    internal static void bhr(std.df* self, uint newSize) => throw new NotImplementedException();
    internal static void bib(std.dg* self) => throw new NotImplementedException();
    internal static void bie(std.em* self, uint newSize, double value) => throw new NotImplementedException();
    internal static void bjf(std.dg* self, int count) => throw new NotImplementedException();
    internal static std.em* bnc(uint count, int hint) => throw new NotImplementedException();
    internal static void bnz(std.em* dest, std.em* src) => throw new NotImplementedException();
    internal static void bqf(std.df* self, std.kf where, std.kd first, std.kd last, std.forward_iterator_tag tag) => throw new NotImplementedException();
    internal static std.em* brl(std.kd first, std.kd last, std.em* dest, std.en* al, std._Nonscalar_ptr_iterator_tag tag) => throw new NotImplementedException();
    internal static double* brw(std.kg first, std.kg last, double* dest, std.fb* al, std._Nonscalar_ptr_iterator_tag tag) => throw new NotImplementedException();
    internal static void bvk(std.dd* self, uint count) => throw new NotImplementedException();
    internal static void bvq(std.de* self, uint count) => throw new NotImplementedException();
    internal static void bwf(std.lb* self) => throw new NotImplementedException();
    internal static std.lk._Node* byh(uint count, int hint) => throw new NotImplementedException();
    internal static TParameter* byk(uint count, int hint) => throw new NotImplementedException();
    internal static TModuleDefinition.TGroup* byl(uint count, int hint) => throw new NotImplementedException();
    internal static void bza(std.lb* self, std.ky where, std.ky first, std.ky last, std.forward_iterator_tag tag) => throw new NotImplementedException();
    internal static TParameter* caa(TParameter* first, TParameter* last, TParameter* dest, std.ei* al, int hint, std._Nonscalar_ptr_iterator_tag tag) => throw new NotImplementedException();
    internal static TModuleDefinition.TGroup* cac(TModuleDefinition.TGroup* first, TModuleDefinition.TGroup* last, TModuleDefinition.TGroup* dest, std.ek* al, int hint, std._Nonscalar_ptr_iterator_tag tag) => throw new NotImplementedException();
    internal static void caw(std.mf* self) => throw new NotImplementedException();
    internal static void cbz(std.mg* self) => throw new NotImplementedException();
    internal static std.mo._Node* ccz(std.mg* self, std.me* key) => throw new NotImplementedException();
    internal static void cdv(std.mq* self) => throw new NotImplementedException();
    internal static bool cef(std.me* left, std.me* right) => throw new NotImplementedException();
    internal static std.mo._Node* cem(uint count, int hint) => throw new NotImplementedException();
    internal static void amf(std.dc* self) => throw new NotImplementedException();
}
