// A plain stand-in for the game's string decoder: the scripts hide their own strings behind these
// calls. Nothing is decoded here: each method hands back its argument unchanged.
public static class StringDecoder
{
	/// <summary>
	/// A null argument comes back as null, since nothing checks it, so a null that a caller passes
	/// in surfaces later in that caller's own code and not here.
	/// </summary>
	public static string bep(string s)
	{
		// The result is the very object passed in, so object.ReferenceEquals(bep(s), s) holds and
		// no new string is allocated, whatever the length.
		return s;
	}

	public static string ber(string s)
	{
		return s;
	}

	public static string bet(string s)
	{
		return s;
	}

	public static string beu(string s)
	{
		return s;
	}

	public static string bev(string s)
	{
		return s;
	}

	public static string bey(string s)
	{
		return s;
	}

	public static string bfb(string s)
	{
		return s;
	}

	public static string bfc(string s)
	{
		return s;
	}

	public static string bfd(string s)
	{
		return s;
	}

	public static string bfe(string s)
	{
		return s;
	}

	public static string bff(string s)
	{
		return s;
	}

	public static string bfg(string s)
	{
		return s;
	}

	public static string bfh(string s)
	{
		return s;
	}

	public static string bfi(string s)
	{
		return s;
	}

	public static string bfj(string s)
	{
		return s;
	}

	public static string bfk(string s)
	{
		return s;
	}

	public static string bfl(string s)
	{
		return s;
	}

	public static string bfm(string s)
	{
		return s;
	}

	public static string bfn(string s)
	{
		return s;
	}

	public static string bfo(string s)
	{
		return s;
	}

	public static string bfp(string s)
	{
		return s;
	}

	public static string bfq(string s)
	{
		return s;
	}

	public static string bfr(string s)
	{
		return s;
	}

	public static string bfs(string s)
	{
		return s;
	}

	public static string bft(string s)
	{
		return s;
	}

	public static string bfu(string s)
	{
		return s;
	}

	public static string bfv(string s)
	{
		return s;
	}

	public static string bfw(string s)
	{
		return s;
	}

	public static string bfy(string s)
	{
		return s;
	}

	public static string bfz(string s)
	{
		return s;
	}

	public static string bgb(string s)
	{
		return s;
	}

	public static string bgc(string s)
	{
		return s;
	}

	public static string bgd(string s)
	{
		return s;
	}

	public static string bge(string s)
	{
		return s;
	}

	public static string bgf(string s)
	{
		return s;
	}

	public static string bgg(string s)
	{
		return s;
	}

	public static string bgh(string s)
	{
		return s;
	}

	public static string bgi(string s)
	{
		return s;
	}

	public static string bgj(string s)
	{
		return s;
	}

	public static string bgk(string s)
	{
		return s;
	}

	public static string bgl(string s)
	{
		return s;
	}

	public static string bgm(string s)
	{
		return s;
	}

	public static string bgn(string s)
	{
		return s;
	}

	public static string bgo(string s)
	{
		return s;
	}

	public static string bgp(string s)
	{
		return s;
	}

	public static string bgq(string s)
	{
		return s;
	}

	public static string bgr(string s)
	{
		return s;
	}

	public static string bgs(string s)
	{
		return s;
	}

	public static string bgt(string s)
	{
		return s;
	}

	public static string bgu(string s)
	{
		return s;
	}

	public static string bgv(string s)
	{
		return s;
	}

	public static string bgw(string s)
	{
		return s;
	}

	public static string bgx(string s)
	{
		return s;
	}

	public static string blb(string s)
	{
		// Keeps no state and has no side effects, so calls can come in any order, any number of
		// times and from any thread with the same result.
		return s;
	}

	public static string blc(string s)
	{
		return s;
	}

	public static string bld(string s)
	{
		return s;
	}

	public static string ble(string s)
	{
		return s;
	}

	public static string blf(string s)
	{
		return s;
	}

	public static string blg(string s)
	{
		return s;
	}

	public static string blh(string s)
	{
		return s;
	}

	public static string bli(string s)
	{
		return s;
	}

	public static string blj(string s)
	{
		return s;
	}

	public static string blk(string s)
	{
		return s;
	}

	public static string bll(string s)
	{
		return s;
	}

	public static string blm(string s)
	{
		return s;
	}

	public static string bln(string s)
	{
		return s;
	}

	public static string blo(string s)
	{
		return s;
	}

	public static string blp(string s)
	{
		return s;
	}

	public static string blq(string s)
	{
		return s;
	}

	public static string blr(string s)
	{
		return s;
	}

	public static string bls(string s)
	{
		return s;
	}

	public static string blt(string s)
	{
		return s;
	}

	public static string blu(string s)
	{
		return s;
	}

	public static string blv(string s)
	{
		return s;
	}

	public static string blw(string s)
	{
		return s;
	}

	public static string blx(string s)
	{
		return s;
	}

	public static string bly(string s)
	{
		return s;
	}

	public static string blz(string s)
	{
		return s;
	}

	public static string bma(string s)
	{
		return s;
	}

	public static string bmb(string s)
	{
		return s;
	}

	public static string bmc(string s)
	{
		return s;
	}

	public static string bmd(string s)
	{
		return s;
	}

	public static string bme(string s)
	{
		return s;
	}

	public static string bmf(string s)
	{
		return s;
	}

	public static string bmg(string s)
	{
		return s;
	}

	public static string bmh(string s)
	{
		return s;
	}

	public static string bmi(string s)
	{
		return s;
	}

	public static string bmj(string s)
	{
		return s;
	}

	public static string bmk(string s)
	{
		return s;
	}

	public static string bml(string s)
	{
		return s;
	}

	public static string bmm(string s)
	{
		return s;
	}

	public static string bmn(string s)
	{
		return s;
	}

	public static string bmo(string s)
	{
		return s;
	}

	public static string bmp(string s)
	{
		return s;
	}

	public static string bmq(string s)
	{
		return s;
	}

	public static string bmr(string s)
	{
		return s;
	}

	public static string bms(string s)
	{
		return s;
	}

	public static string bmt(string s)
	{
		return s;
	}

	public static string bmu(string s)
	{
		return s;
	}

	public static string bmv(string s)
	{
		return s;
	}

	public static string bmw(string s)
	{
		return s;
	}

	public static string bmx(string s)
	{
		return s;
	}

	public static string bmy(string s)
	{
		return s;
	}

	public static string bmz(string s)
	{
		return s;
	}

	public static string bna(string s)
	{
		// Which of these methods a caller uses makes no difference to the result: bna("ab") and
		// bug("ab") both give "ab", of the same length 2.
		return s;
	}

	public static string bnb(string s)
	{
		return s;
	}

	public static string bnc(string s)
	{
		return s;
	}

	public static string bnd(string s)
	{
		return s;
	}

	public static string bne(string s)
	{
		return s;
	}

	public static string bnf(string s)
	{
		return s;
	}

	public static string bng(string s)
	{
		return s;
	}

	public static string bnh(string s)
	{
		return s;
	}

	public static string bni(string s)
	{
		return s;
	}

	public static string bnj(string s)
	{
		return s;
	}

	public static string bnk(string s)
	{
		return s;
	}

	public static string bnl(string s)
	{
		return s;
	}

	public static string bnm(string s)
	{
		return s;
	}

	public static string bnn(string s)
	{
		return s;
	}

	public static string bno(string s)
	{
		return s;
	}

	public static string bnp(string s)
	{
		return s;
	}

	public static string bnq(string s)
	{
		return s;
	}

	public static string bnr(string s)
	{
		return s;
	}

	public static string bns(string s)
	{
		return s;
	}

	public static string bnt(string s)
	{
		return s;
	}

	public static string bnu(string s)
	{
		return s;
	}

	public static string bnv(string s)
	{
		return s;
	}

	public static string bnw(string s)
	{
		return s;
	}

	public static string bnx(string s)
	{
		return s;
	}

	public static string bny(string s)
	{
		return s;
	}

	public static string bnz(string s)
	{
		return s;
	}

	public static string boa(string s)
	{
		return s;
	}

	public static string bob(string s)
	{
		return s;
	}

	public static string boc(string s)
	{
		return s;
	}

	public static string bod(string s)
	{
		return s;
	}

	public static string boe(string s)
	{
		return s;
	}

	public static string bof(string s)
	{
		return s;
	}

	public static string bog(string s)
	{
		return s;
	}

	public static string boh(string s)
	{
		return s;
	}

	public static string boi(string s)
	{
		return s;
	}

	public static string boj(string s)
	{
		return s;
	}

	public static string bok(string s)
	{
		return s;
	}

	public static string bol(string s)
	{
		return s;
	}

	public static string bom(string s)
	{
		return s;
	}

	public static string bon(string s)
	{
		return s;
	}

	public static string boo(string s)
	{
		return s;
	}

	public static string bop(string s)
	{
		return s;
	}

	public static string boq(string s)
	{
		return s;
	}

	public static string bor(string s)
	{
		return s;
	}

	public static string bos(string s)
	{
		return s;
	}

	public static string bot(string s)
	{
		return s;
	}

	public static string bou(string s)
	{
		return s;
	}

	public static string bov(string s)
	{
		return s;
	}

	public static string bow(string s)
	{
		return s;
	}

	public static string box(string s)
	{
		return s;
	}

	public static string boy(string s)
	{
		return s;
	}

	public static string boz(string s)
	{
		return s;
	}

	/// <summary>
	/// The work done does not grow with the text, since no character is read; a long text costs the
	/// same as a one-character one.
	/// </summary>
	public static string bpa(string s)
	{
		return s;
	}

	public static string bpb(string s)
	{
		return s;
	}

	public static string bpc(string s)
	{
		return s;
	}

	public static string bpd(string s)
	{
		return s;
	}

	public static string bpe(string s)
	{
		return s;
	}

	public static string bpf(string s)
	{
		return s;
	}

	public static string bpg(string s)
	{
		return s;
	}

	public static string bph(string s)
	{
		return s;
	}

	public static string bpi(string s)
	{
		return s;
	}

	public static string bpj(string s)
	{
		return s;
	}

	public static string bpk(string s)
	{
		return s;
	}

	public static string bpl(string s)
	{
		return s;
	}

	public static string bpm(string s)
	{
		return s;
	}

	public static string bpn(string s)
	{
		return s;
	}

	public static string bpo(string s)
	{
		return s;
	}

	public static string bpp(string s)
	{
		return s;
	}

	public static string bpq(string s)
	{
		return s;
	}

	public static string bpr(string s)
	{
		return s;
	}

	public static string bps(string s)
	{
		return s;
	}

	public static string bpt(string s)
	{
		return s;
	}

	public static string bpu(string s)
	{
		return s;
	}

	public static string bpv(string s)
	{
		return s;
	}

	public static string btn(string s)
	{
		return s;
	}

	public static string bto(string s)
	{
		return s;
	}

	public static string btp(string s)
	{
		return s;
	}

	public static string btq(string s)
	{
		return s;
	}

	public static string btr(string s)
	{
		return s;
	}

	public static string bts(string s)
	{
		return s;
	}

	public static string btt(string s)
	{
		return s;
	}

	public static string btu(string s)
	{
		return s;
	}

	public static string btv(string s)
	{
		return s;
	}

	public static string btw(string s)
	{
		return s;
	}

	public static string btx(string s)
	{
		return s;
	}

	public static string bty(string s)
	{
		return s;
	}

	public static string btz(string s)
	{
		return s;
	}

	/// <summary>
	/// The type has no fields, so there is nothing to set up first and no call order to keep.
	/// </summary>
	public static string bua(string s)
	{
		return s;
	}

	public static string bub(string s)
	{
		return s;
	}

	public static string buc(string s)
	{
		return s;
	}

	public static string bud(string s)
	{
		return s;
	}

	public static string bue(string s)
	{
		return s;
	}

	public static string buf(string s)
	{
		return s;
	}

	/// <summary>
	/// The body can't throw, so any exception a caller sees around this call comes from the
	/// caller's own handling of the value.
	/// </summary>
	public static string bug(string s)
	{
		return s;
	}
}
