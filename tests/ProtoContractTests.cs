/*
 * Checks that the protobuf-net contracts for a VIP goods config row and VipInfo come back field
 * for field after a serialize and deserialize. Repeated message fields and repeated uint lists are
 * covered. RoundTrip writes into a MemoryStream and rewinds it before reading.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using telnorix.proto.config;
using telnorix.proto.msg;
using Xunit;

public class ProtoContractTests
{
	static T RoundTrip<T>(T value)
	{
		MemoryStream stream = new MemoryStream();
		Serializer.Serialize(stream, value);
		// Without rewinding, Deserialize would start at the end of the stream and read an empty
		// message.
		stream.Position = 0;
		return Serializer.Deserialize<T>(stream);
	}

	static VipGoodsConfig GoodsRow()
	{
		VipGoodsConfig row = new VipGoodsConfig();
		row.id = 7;
		row.recharge = 30;
		row.diamond = 300;
		row.ext_diamond = 30;
		// A non-ASCII name checks that strings survive as UTF-8.
		row.name = "月卡";
		row.ios_pid = "com.game.month";
		row.recharge_usd = 5;
		// 1000000 needs a multi-byte varint, unlike the small values above.
		row.present_diamond = 1000000;
		DataConstruction gold = new DataConstruction();
		gold.id = 2;
		gold.num = 5000;
		DataConstruction card = new DataConstruction();
		card.id = 40011;
		card.num = 1;
		row.awards.Add(gold);
		row.awards.Add(card);
		return row;
	}

	[Fact]
	public void ConfigRowAndVipInfoReadBackEqual()
	{
		VipGoodsConfig row = RoundTrip(GoodsRow());
		Assert.Equal(7u, row.id);
		Assert.Equal(30u, row.recharge);
		Assert.Equal(300u, row.diamond);
		Assert.Equal(30u, row.ext_diamond);
		Assert.Equal("月卡", row.name);
		Assert.Equal("com.game.month", row.ios_pid);
		Assert.Equal(5u, row.recharge_usd);
		Assert.Equal(1000000u, row.present_diamond);
		// intro is never set, yet it reads back as an empty string, not null.
		Assert.Equal("", row.intro);
		Assert.Equal(2, row.awards.Count);
		Assert.Equal(2u, row.awards[0].id);
		Assert.Equal(5000u, row.awards[0].num);
		Assert.Equal(40011u, row.awards[1].id);
		Assert.Equal(1u, row.awards[1].num);

		VipInfo vip = new VipInfo();
		vip.exp = 1200;
		vip.level = 3;
		vip.first_recharge_time = 1700000000;
		giftInfo gift = new giftInfo();
		gift.id = 3;
		gift.num = 2;
		vip.gift.Add(gift);
		// The 0 in the middle checks that a zero element of a repeated field is kept, not dropped.
		vip.recharge_rec.AddRange(new uint[] { 1, 0, 6 });
		vip.other_rec.Add(1699977600);
		VipInfo back = RoundTrip(vip);
		Assert.Equal(1200u, back.exp);
		Assert.Equal(3u, back.level);
		Assert.Equal(1700000000u, back.first_recharge_time);
		Assert.Single(back.gift);
		Assert.Equal(3u, back.gift[0].id);
		Assert.Equal(2u, back.gift[0].num);
		Assert.Equal(new List<uint> { 1, 0, 6 }, back.recharge_rec);
		Assert.Equal(new List<uint> { 1699977600 }, back.other_rec);
		// A repeated field that was never filled reads back as an empty list.
		Assert.Empty(back.buy_first_recharge);
	}
}
