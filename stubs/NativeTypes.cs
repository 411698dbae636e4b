// Stand-in for the native engine, which cannot be had: the native types that Module1's signatures
// name. They are opaque, but for the few whose layout Module1's stand-in functions read (a
// reference count, a point).

/// <summary>A counted native object starts with its reference count.</summary>
internal struct CamRefCnt { public int count; }

/// <summary>A native point: three doubles.</summary>
internal struct CamPoint { public double x, y, z; }

internal struct CamString { }
internal struct CamException { }
internal struct CamXNullValue { }
internal struct CamXNotSupported { }
internal struct CamXReadOnly { }
internal struct CamAttributeSet { }
internal struct CamOperator { }
internal struct CamLengthUnit { }
internal struct CamVecNotifier { }
internal struct CamTerrainVehicleType { }
internal struct CamCarrierType { }
internal struct CamDistanceType { }
internal struct CamDistanceVariation { }
internal struct CamHeightType { }
internal struct CamMaxErrorLengthUnit { }
internal struct CamPointDistribution { }
internal struct CamUtmNameCarrier { }
internal struct CamEllipseOp { internal struct CamSectorDef { } }
internal struct CamIsolineOp { internal struct LevelAttributeFormat { } }

internal struct RefCountHandle { }
internal struct PackedHandle { }
internal struct TaggedHandle { }
internal struct TaggedValue { }
internal struct StdEmptyCopyC { }
internal struct TLineIntersectionAns { }
internal struct null_proxy { }
internal struct c { internal struct jf { } internal struct e { } }
internal struct cl { internal struct null_proxy { } }
internal struct jo { internal struct null_proxy { } }
internal struct cn { } internal struct co { } internal struct eq { } internal struct ev { }
internal struct ey { } internal struct fd { } internal struct fk { } internal struct fl { }
internal struct fz { } internal struct ga { } internal struct gk { } internal struct gn { }
internal struct go { } internal struct gy { } internal struct hb { } internal struct hc { }
internal struct hj { } internal struct hm { } internal struct hn { } internal struct hw { }
internal struct hz { } internal struct ia { } internal struct iq { } internal struct ir { }
internal struct jg { } internal struct jh { } internal struct ji { } internal struct jj { }
internal struct jm { } internal struct js { } internal struct ju { } internal struct jw { }
internal struct jx { } internal struct jz { } internal struct le { } internal struct lf { }
internal struct ll { } internal struct lm { } internal struct lo { } internal struct lp { }
internal struct mb { } internal struct mf { } internal struct mh { }

namespace std
{
   internal struct cq { internal struct const_iterator { } }
   internal struct fn { internal struct const_iterator { } }
   internal struct gc { internal struct const_iterator { } }
   internal struct gq { internal struct const_iterator { } }
   internal struct he { internal struct const_iterator { } }
   internal struct hp { internal struct const_iterator { } }
   internal struct ic { internal struct const_iterator { } }
   internal struct iu { internal struct const_iterator { } }
   internal struct df { internal struct _Node { } }
   internal struct fp { internal struct _Node { } }
   internal struct ge { internal struct _Node { } }
   internal struct gs { internal struct _Node { } }
   internal struct hg { internal struct _Node { } }
   internal struct hr { internal struct _Node { } }
   internal struct ig { internal struct _Node { } }
   internal struct iw { internal struct _Node { } }
   internal struct cr { } internal struct fo { } internal struct gd { } internal struct gr { }
   internal struct hf { } internal struct hq { } internal struct ie { } internal struct iv { }
}
