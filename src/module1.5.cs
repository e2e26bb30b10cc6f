internal partial class Module1
{
    [global::System.Runtime.CompilerServices.SpecialName]internal static unsafe std.ei*
    bvn(std.ei* self, std.ei* other)
    {
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    bvp(std.de* self, TModuleDefinition.TGroup* _Ptr)
    {
        int inside;
        if ((uint)_Ptr >= *((uint*)self + 1u) || *(uint*)self > (uint)_Ptr) {
            inside = 0;
        }
        else {
            inside = 1;
        }
        return (byte)inside != 0;
    }
    internal static unsafe void
    bvr(std.de* self, TModuleDefinition.TGroup* first, TModuleDefinition.TGroup* last)
    {
    }
    internal static unsafe std.ea*
    bvs(std.ea* self, std.ek* _Al)
    {
        *(int*)self = 0;
        *((int*)self + 1u) = 0;
        *((int*)self + 2u) = 0;
        return self;
    }
    internal static unsafe std.ek*
    bvt(std.ek* self)
    {
        return self;
    }
    [global::System.Runtime.CompilerServices.SpecialName]internal static unsafe std.ek*
    bvt(std.ek* self, std.ek* other)
    {
        return self;
    }
    internal static unsafe std.ld*
    bum(std.ld* self, TParameter* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.ld*
    bup(std.ld* self)
    {
        *(int*)self += 240;
        return self;
    }
    internal static unsafe std.kz*
    bvu(std.kz* self)
    {
        *(int*)self = 0;
        return self;
    }
    internal static unsafe TParameter*
    bvv(std.kz* self)
    {
        return (TParameter*)*(int*)self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    bvw(std.kz* self, std.kz* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe std.le*
    bvx(std.le* self, TModuleDefinition.TGroup* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.le*
    but(std.le* self)
    {
        *(int*)self += 56;
        return self;
    }
    internal static unsafe TModuleDefinition.TGroup*
    bvy(std.la* self)
    {
        return (TModuleDefinition.TGroup*)*(int*)self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    bvz(std.la* self, std.la* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    bwa(std.hm* self)
    {
        int isSet;
        if (*((int*)self + 21u) == 0) {
            isSet = 0;
        }
        else {
            isSet = 1;
        }
        return (byte)isSet != 0;
    }
    internal static unsafe std.lc*
    bwb(std.lc* self, std.lk._Node* _Pnode, std.lj* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe XmlTag*
    bwc(std.ky* self)
    {
        return (XmlTag*)(*(int*)self + 8);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    bwd(std.ky* self, std.ky* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe std.lk._Node**
    bwg(std.lk._Node* _Pnode)
    {
        return (std.lk._Node**)((int)_Pnode + 4);
    }
    internal static unsafe XmlTag*
    bwh(std.lk._Node* _Pnode)
    {
        return (XmlTag*)((int)_Pnode + 8);
    }
    internal static unsafe std.lk*
    bwi(std.lk* self, std.lf* _Al)
    {
        return self;
    }
    internal static unsafe void
    bwj(std.ll* self, std.lk._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    internal static unsafe std.lk._Node*
    bwk(std.ll* self, uint _Count)
    {
        return byh(_Count, 0);
    }
    internal static unsafe uint
    bwm(std.dd* self)
    {
        return (uint)((*((int*)self + 2u) - *(int*)self) / 240);
    }
    internal static unsafe uint
    bwo(std.dd* self)
    {
        return 17895697;
    }
    internal static unsafe uint
    bwp(std.dd* self, uint _Count)
    {
        uint grown;
        uint capacity = (uint)((*((int*)self + 2u) - *(int*)self) / 240);
        uint half = capacity / 2u;
        if (17895697 - half < capacity) {
            grown = 0u;
        }
        else {
            grown = half + capacity;
        }
        uint result;
        if (grown >= _Count) {
            result = grown;
        }
        else {
            result = _Count;
        }
        return result;
    }
    internal static unsafe uint
    bws(std.de* self)
    {
        return (uint)((*((int*)self + 2u) - *(int*)self) / 56);
    }
    internal static unsafe uint
    bwu(std.de* self)
    {
        return 76695844;
    }
    internal static unsafe uint
    bwv(std.de* self, uint _Count)
    {
        uint grown;
        uint capacity = (uint)((*((int*)self + 2u) - *(int*)self) / 56);
        uint half = capacity / 2u;
        if (76695844 - half < capacity) {
            grown = 0u;
        }
        else {
            grown = half + capacity;
        }
        uint result;
        if (grown >= _Count) {
            result = grown;
        }
        else {
            result = _Count;
        }
        return result;
    }
    internal static unsafe std.kz*
    bvu(std.kz* self, TParameter* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.kz*
    bwx(std.kz* self)
    {
        *(int*)self += 240;
        return self;
    }
    internal static unsafe void
    bwy(std.kz* self, std.kz* other)
    {
    }
    internal static unsafe std.la*
    bwz(std.la* self, TModuleDefinition.TGroup* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    internal static unsafe std.la*
    bxa(std.la* self)
    {
        *(int*)self += 56;
        return self;
    }
    internal static unsafe void
    bxb(std.la* self, std.la* other)
    {
    }
    internal static unsafe std.ky*
    bxc(std.ky* self, std.lk._Node* _Pnode, std.lj* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.li*
    bxe(std.li* self, std.ad* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    bxf(std.kx* self, std.kx* _Right)
    {
        return (byte)((byte)((*(int*)self == *(int*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    internal static unsafe TParameter*
    bxg(std.ei* self, uint _Count)
    {
        return byk(_Count, 0);
    }
    internal static unsafe uint
    bxh(std.ei* self)
    {
        return 17895697;
    }
    internal static unsafe TModuleDefinition.TGroup*
    bxi(std.ek* self, uint _Count)
    {
        return byl(_Count, 0);
    }
    internal static unsafe uint
    bxj(std.ek* self)
    {
        return 76695844;
    }
    internal static unsafe std.lm*
    bxk(std.lm* self, std.lk._Node* _Pnode, std.lj* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.kx*
    bxl(std.kx* self, std.ad* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)self = (int)_Parg;
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    bxm(std.kx* self, std.kx* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe void
    bxn(std.kx* self, std.kx* other)
    {
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    aro(std.ad* _Left, sbyte* _Right)
    {
        sbyte* end = _Right;
        if (*_Right != 0) {
            do {
                end = end + 1;
            } while (*end != 0);
        }
        int length = (int)((uint)end - (uint)_Right);
        return alw(_Left, 0u, (uint)*((int*)_Left + 4), _Right, (uint)length) != 0;
    }
    internal static unsafe void
    bxs(std.lb* self, std.ky _Where, std.ky _First, std.ky _Last)
    {
        std.forward_iterator_tag tag = default(std.forward_iterator_tag);
        bza(self, _Where, _First, _Last, tag);
    }
    internal static unsafe TParameter*
    bxt(TParameter* _Val)
    {
        return _Val;
    }
    internal static unsafe void
    bxu(std.ei* _Alval, TParameter* _Pdest, TParameter* _Src)
    {
        TParameter* target = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                cap(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Pdest);
            }
        }
    }
    internal static unsafe void
    bxv(std.ei* _Alval, TParameter* _Pdest, TParameter* _Src)
    {
        TParameter* target = _Pdest;
        void* place = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                cap(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe TModuleDefinition.TGroup*
    bxw(TModuleDefinition.TGroup* _Val)
    {
        return _Val;
    }
    internal static unsafe TModuleDefinition.TGroup*
    bxx(TModuleDefinition.TGroup* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void
    bxy(std.ek* _Alval, TModuleDefinition.TGroup* _Pdest, TModuleDefinition.TGroup* _Src)
    {
        TModuleDefinition.TGroup* target = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                btq(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Pdest);
            }
        }
    }
    internal static unsafe TModuleDefinition.TGroup*
    bxz(TModuleDefinition.TGroup* _Val)
    {
        return _Val;
    }
    internal static unsafe void
    bya(std.ek* _Alval, TModuleDefinition.TGroup* _Pdest, TModuleDefinition.TGroup* _Src)
    {
        TModuleDefinition.TGroup* target = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                btq(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Pdest);
            }
        }
    }
    internal static unsafe void
    byb(std.ek* _Alval, TModuleDefinition.TGroup* _Pdest, TModuleDefinition.TGroup* _Src)
    {
        TModuleDefinition.TGroup* target = _Pdest;
        void* place = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                btq(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe std.ad*
    byc(std.ad* _First, std.ad* _Last, std.ad* _Dest)
    {
        std.ad* source;
        std.ad* dest = _Dest;
        source = _First;
        if (_First != _Last) {
            do {
                amy(dest, source);
                dest = (std.ad*)((int)dest + 28);
                source = (std.ad*)((int)source + 28);
            } while (source != _Last);
        }
        return dest;
    }
    internal static unsafe TParameter*
    byd(TParameter* _First, TParameter* _Last, TParameter* _Dest)
    {
        TParameter* source;
        TParameter* dest = _Dest;
        source = _First;
        if (_First != _Last) {
            do {
                cbi(dest, source);
                dest = (TParameter*)((int)dest + 240);
                source = (TParameter*)((int)source + 240);
            } while (source != _Last);
        }
        return dest;
    }
    internal static unsafe TModuleDefinition.TGroup*
    bye(TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return bye(_First, _Last, _Dest, tag);
    }
    internal static unsafe void
    byf(std.ll* _Alval, std.lk._Node* _Pdest)
    {
        btl((XmlTag*)((int)_Pdest + 8));
    }
    internal static unsafe std.ll*
    byg(std.ll* self, std.lf* other)
    {
        return self;
    }
    internal static unsafe TParameter*
    byi(std.dd* self, TParameter* _First, TParameter* _Last, TParameter* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return caa(_First, _Last, _Ptr, (std.ei*)((int)self + 12), 0, tag);
    }
    internal static unsafe TModuleDefinition.TGroup*
    byj(std.de* self, TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return cac(_First, _Last, _Ptr, (std.ek*)((int)self + 12), 0, tag);
    }
    internal static unsafe std.kx*
    bym(std.db* self, std.kx* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.kx*
    byn(std.db* self, std.kx* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe void
    byo(std.ll* self, std.lk._Node* _Ptr)
    {
        btl((XmlTag*)((int)_Ptr + 8));
    }
    internal static unsafe void
    byp(std.ei* self, TParameter* _Ptr, TParameter* _Val)
    {
        TParameter* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                cap(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe std.la*
    byq(std.de* self, std.la* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.la*
    byr(std.de* self, std.la* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe void
    bys(std.ek* self, TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
    {
        TModuleDefinition.TGroup* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                btq(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe void
    cyu(std.ek* self, TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
    {
        TModuleDefinition.TGroup* target = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                btq(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Ptr);
            }
        }
    }
    internal static unsafe std.ad*
    byu(std.kx* self)
    {
        return (std.ad*)*(int*)self;
    }
    internal static unsafe std.kx*
    bva(std.db* self, std.kx* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.kx*
    bvb(std.db* self, std.kx* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe std.la*
    buh(std.de* self, std.la* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }
    internal static unsafe std.la*
    bui(std.de* self, std.la* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe std.la*
    byx(std.la* self, int _Off)
    {
        *(int*)self += _Off * 56;
        return self;
    }
    internal static unsafe std.kx*
    byv(std.kx* self)
    {
        *(int*)self += 28;
        return self;
    }
    internal static unsafe std.kx*
    byy(std.kx* self, int _Off)
    {
        *(int*)self += _Off * 28;
        return self;
    }
    internal static unsafe std.bidirectional_iterator_tag*
    byz(std.bidirectional_iterator_tag* self, std.ky* other)
    {
        return self;
    }
    internal static unsafe TParameter*
    bzb(TParameter* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void
    bzc(std.ei* self, TParameter* _Ptr, TParameter* _Val)
    {
        TParameter* target = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                cap(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Ptr);
            }
        }
    }
    internal static unsafe TParameter*
    bzd(TParameter* _Arg)
    {
        return _Arg;
    }
    internal static unsafe TModuleDefinition.TGroup*
    bze(TModuleDefinition.TGroup* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void
    bzf(std.ek* self, TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
    {
        TModuleDefinition.TGroup* target = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                btq(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Ptr);
            }
        }
    }
    internal static unsafe TModuleDefinition.TGroup*
    bzg(TModuleDefinition.TGroup* _Arg)
    {
        return _Arg;
    }
    internal static unsafe std.ad*
    byc(std.ad* _First, std.ad* _Last, std.ad* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                amy(_Dest, _First);
                _Dest = (std.ad*)((int)_Dest + 28);
                _First = (std.ad*)((int)_First + 28);
            } while (_First != _Last);
        }
        return _Dest;
    }
    internal static unsafe TParameter*
    byd(TParameter* _First, TParameter* _Last, TParameter* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                cbi(_Dest, _First);
                _Dest = (TParameter*)((int)_Dest + 240);
                _First = (TParameter*)((int)_First + 240);
            } while (_First != _Last);
        }
        return _Dest;
    }
    internal static unsafe TModuleDefinition.TGroup*
    bye(TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Dest, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last) {
            do {
                amy((std.ad*)_Dest, (std.ad*)_First, 0u, 4294967295u);
                amy((std.ad*)((int)_Dest + 28), (std.ad*)((int)_First + 28), 0u, 4294967295u);
                _Dest = (TModuleDefinition.TGroup*)((int)_Dest + 56);
                _First = (TModuleDefinition.TGroup*)((int)_First + 56);
            } while (_First != _Last);
        }
        return _Dest;
    }
    internal static unsafe TParameter*
    bzh(TParameter* _First, TParameter* _Last, TParameter* _Dest, std.ei* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return caa(_First, _Last, _Dest, _Al, 0, tag);
    }
    internal static unsafe TModuleDefinition.TGroup*
    bzi(TModuleDefinition.TGroup* _First, TModuleDefinition.TGroup* _Last, TModuleDefinition.TGroup* _Dest, std.ek* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return cac(_First, _Last, _Dest, _Al, 0, tag);
    }
    internal static unsafe void
    bzj(std.lk._Node* _Ptr)
    {
        btl((XmlTag*)((int)_Ptr + 8));
    }
    internal static unsafe void
    bzk(TParameter* _Ptr, TParameter* _Val)
    {
        TParameter* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                cap(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe void
    bzl(TModuleDefinition.TGroup* _Ptr, TModuleDefinition.TGroup* _Val)
    {
        TModuleDefinition.TGroup* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                btq(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe void*
    bzm(std.lk._Node* self, uint flags)
    {
        btl((XmlTag*)((int)self + 8));
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }
    internal static unsafe void
    bzn(std.lk._Node* self)
    {
        btl((XmlTag*)((int)self + 8));
    }
    internal static unsafe std.lk._Node*
    bzu(std.lm* self)
    {
        return (std.lk._Node*)*(int*)self;
    }
    internal static unsafe uint
    bzv(std.lb* self)
    {
        return 59652323;
    }
    internal static unsafe uint
    bzw(std.lf* self)
    {
        return 59652323;
    }
    internal static unsafe TParameter*
    bzx(TParameter* _Arg)
    {
        return _Arg;
    }
    internal static unsafe TModuleDefinition.TGroup*
    bzy(TModuleDefinition.TGroup* _Arg)
    {
        return _Arg;
    }
    internal static unsafe TParameter*
    bzz(TParameter* self)
    {
        return null;
    }
    internal static unsafe TModuleDefinition.TGroup*
    cab(TModuleDefinition.TGroup* self)
    {
        return null;
    }
    internal static unsafe XmlTag*
    cad(XmlTag* _Val)
    {
        return _Val;
    }
    internal static unsafe void
    cae(std.lf* _Alval, XmlTag* _Pdest, XmlTag* _Src)
    {
        XmlTag* target = _Pdest;
        void* place = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                btm(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe void
    caf(std.lf* self, XmlTag* _Ptr, XmlTag* _Val)
    {
        XmlTag* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                btm(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe void
    cag(std.ei* _Alval, TParameter* _Pdest, TParameter* _Src)
    {
        TParameter* target = _Pdest;
        bool done = false;
        try {
            if (_Pdest != null) {
                cap(_Pdest, _Src);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Pdest);
            }
        }
    }
    internal static unsafe XmlTag*
    cah(XmlTag* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void
    cai(XmlTag* _Ptr, XmlTag* _Val)
    {
        XmlTag* target = _Ptr;
        void* place = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                btm(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, place);
            }
        }
    }
    internal static unsafe void
    cyt(std.ei* self, TParameter* _Ptr, TParameter* _Val)
    {
        TParameter* target = _Ptr;
        bool done = false;
        try {
            if (_Ptr != null) {
                cap(_Ptr, _Val);
            }
            done = true;
        }
        finally {
            if (!done) {
                delete(target, _Ptr);
            }
        }
    }
    internal static unsafe TParameter*
    caj(TParameter* _Arg)
    {
        return _Arg;
    }
    internal static unsafe TModuleManager*
    cak()
    {
        if (afm == null) {
            TModuleManager* allocated = (TModuleManager*)@new(1u);
            bool done = false;
            TModuleManager* instance;
            try {
                instance = allocated;
                done = true;
            }
            finally {
                if (!done) {
                    delete(allocated);
                }
            }
            afm = instance;
        }
        return afm;
    }
    internal static unsafe TModuleManager*
    cal(TModuleManager* self)
    {
        return self;
    }
    internal static unsafe void
    caq(std.md* self)
    {
        cbz((std.mg*)self);
    }
    internal static unsafe void
    cav(std.me* self)
    {
        caw((std.mf*)self);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    cbt(TParameter* self)
    {
        return *((byte*)self + 140) != 0;
    }
    internal static unsafe void
    cbu(TParameter* self, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool newValue)
    {
        *((byte*)self + 140) = newValue ? ((byte)1) : ((byte)0);
    }
    internal static unsafe std.mh*
    ccb(std.mg* self, std.mh* result)
    {
        *(int*)result = *((int*)self + 1u);
        return result;
    }
    internal static unsafe XmlTag*
    ccd(std.lc* self)
    {
        return (XmlTag*)(*(int*)self + 8);
    }
    internal static unsafe std.mi*
    cce(std.mh* self)
    {
        return (std.mi*)(*(int*)self + 12);
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    ccg(std.mb* self, std.mb* _Right)
    {
        return (byte)((byte)((*(int*)self == *(int*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
    internal static unsafe void
    cch(std.mj* self)
    {
        caw((std.mf*)self);
    }
    internal static unsafe void
    cci(std.mk* self)
    {
        caw((std.mf*)self);
    }
    internal static unsafe std.mh*
    ccl(std.mg* self, std.mh* result, std.me* _Keyval)
    {
        *(int*)result = (int)ccz(self, _Keyval);
        return result;
    }
    internal static unsafe std.mo._Node**
    ccm(std.mg* self)
    {
        return (std.mo._Node**)*((int*)self + 1u);
    }
    internal static unsafe void
    cco(std.mp* self)
    {
        delete((void*)*((int*)self + 1u));
    }
    internal static unsafe std.me*
    ccp(std.mo._Node* _Pnode)
    {
        return (std.me*)((int)_Pnode + 12);
    }
    internal static unsafe std.ml*
    ccq(std.ml* self)
    {
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    ccr(std.mc* self, std.me* _Left, std.me* _Right)
    {
        return cef(_Left, _Right);
    }
    internal static unsafe std.mh*
    ccs(std.mh* self, std.mo._Node* _Pnode, std.mp* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.mi*
    cct(std.mh* self)
    {
        return (std.mi*)(*(int*)self + 12);
    }
    internal static unsafe std.mh*
    ccf(std.mh* self)
    {
        cdv((std.mq*)self);
        return self;
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]internal static unsafe bool
    ccu(std.mb* self, std.mb* _Right)
    {
        return (byte)((*(int*)self == *(int*)_Right) ? 1 : 0) != 0;
    }
    internal static unsafe std.mo._Node*
    ccv(std.mq* self)
    {
        return (std.mo._Node*)*(int*)self;
    }
    internal static unsafe std.mo._Node**
    cdb(std.mo._Node* _Pnode)
    {
        return (std.mo._Node**)_Pnode;
    }
    internal static unsafe std.mi*
    cdc(std.mo._Node* _Pnode)
    {
        return (std.mi*)((int)_Pnode + 12);
    }
    [global::System.Runtime.CompilerServices.SpecialName]internal static unsafe std.ml*
    ccq(std.ml* self, std.ml* other)
    {
        return self;
    }
    internal static unsafe void
    cdd(std.mr* self, std.mo._Node* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    internal static unsafe std.mb*
    cde(std.mb* self, std.mo._Node* _Pnode, std.mp* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
    internal static unsafe std.mi*
    cdf(std.mb* self)
    {
        return (std.mi*)(*(int*)self + 12);
    }
    internal static unsafe std.mb*
    cdg(std.mb* self)
    {
        cdv((std.mq*)self);
        return self;
    }
    internal static unsafe uint
    cdi(std.mg* self)
    {
        return (uint)(*((uint*)self + 2u));
    }
    internal static unsafe std.mo._Node**
    cdk(std.mg* self)
    {
        return (std.mo._Node**)(*((int*)self + 1u) + 8);
    }
    internal static unsafe std.mo._Node**
    cdl(std.mg* self)
    {
        return (std.mo._Node**)(*((int*)self + 1u) + 4);
    }
    internal static unsafe sbyte*
    cdm(std.mo._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 72);
    }
    internal static unsafe sbyte*
    cdn(std.mo._Node* _Pnode)
    {
        return (sbyte*)((int)_Pnode + 73);
    }
    internal static unsafe std.mo._Node**
    cdo(std.mo._Node* _Pnode)
    {
        return (std.mo._Node**)((int)_Pnode + 4);
    }
    internal static unsafe std.mo._Node**
    cdp(std.mo._Node* _Pnode)
    {
        return (std.mo._Node**)((int)_Pnode + 8);
    }
    internal static unsafe std.mo*
    cds(std.mo* self, std.mc* _Parg, std.ml* _Al)
    {
        std.mc comparer = *_Parg;
        return self;
    }
    internal static unsafe std.mo._Node*
    cdt(std.mr* self, uint _Count)
    {
        return cem(_Count, 0);
    }
    internal static unsafe std.mq*
    cdu(std.mq* self, std.mo._Node* _Pnode, std.mp* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }
}
