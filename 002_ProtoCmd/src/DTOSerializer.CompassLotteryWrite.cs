/*
 * Serializes one RspCompassLotteryClientCmd into a protobuf-net ProtoWriter. It first rejects any
 * instance whose runtime type is not exactly that class. It then writes ret as a field-1 varint,
 * but only when ret is not ERR_SUCCESS, and only when ret's number appears in a long switch of
 * allowed values; any other number throws through ThrowEnumException. Next it walks the item list
 * and writes each CompassItem as its own length-prefixed field-2 record, using the CompassItem
 * overload of Write in this same partial class. Finally it appends any stored extension data. The
 * method keeps no state between calls and writes everything into dest, so a throw part-way leaves
 * dest holding a partial message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class DTOSerializer : TypeModel
{
    /// <summary>
    /// Writes a RspCompassLotteryClientCmd in field order: field 1 (ret), then every entry of item
    /// as field 2, then any stored extension data. nil must not be null, because the type check
    /// calls GetType() on it before anything else.
    /// </summary>
    private static void Write(ProtoCmd.RspCompassLotteryClientCmd nil, ProtoWriter dest)
    {
            #region TypeCheck
            {
                // The instance must be exactly RspCompassLotteryClientCmd. A derived type fails
                // this check even though it is assignable, because this writer only knows the
                // declared fields and would silently drop a subclass's extra data.
                object T0 = nil;
				// Both sides are cast to object, so this compares two Type references. Each
				// runtime type has one Type instance, so the test is true only for the exact
				// class. A derived instance fails it even though it would pass an "is" check.
				if (((((object)(T0.GetType())) != ((object)(typeof(ProtoCmd.RspCompassLotteryClientCmd))))))
					TypeModel.ThrowUnexpectedSubtype(typeof(ProtoCmd.RspCompassLotteryClientCmd), T0.GetType());
            }
            {
                // temp0 is only a second name for nil, not a copy; reading ret through it sees the
                // live instance. The test below compares against ProtoCmd.ErrorCode.ERR_SUCCESS,
                // whatever number that member holds. When ret equals it, no field-1 bytes go out
                // at all, not even the header. Every other value goes on to the header and the
                // switch.
                ProtoCmd.RspCompassLotteryClientCmd temp0 = nil;
                // ret is written only when it differs from ProtoCmd.ErrorCode.UNMSG_ERROR_NONE. A
                // reader must treat a missing field 1 as that value. Whatever this check compares
                // against has to stay in step with the default the reading side assumes.
                if ((((temp0).ret) != (ProtoCmd.ErrorCode.ERR_SUCCESS)))
                {
                #region Field # 1.
                {
                    // The header goes out before the value is checked. An unknown code therefore
                    // throws after the tag byte is already in the stream, so a failed write leaves
                    // dest partial and must not be sent. For field 1 as a varint the tag is (1 <<
                    // 3) | 0 = 0x08.
                    ProtoWriter.WriteFieldHeader((1), (WireType.Variant), dest);
					{
						// ret is copied into a local once, so the switch and the exception below
						// both see the same value. The int cast makes the cases compare the enum's
						// underlying numbers, not member names. The switch therefore works as a
						// whitelist: a listed number is written unchanged, and any other number
						// ends in the default branch.
						ProtoCmd.ErrorCode tryEnum_0 = temp0.ret;
						// Only the listed numbers pass; every case writes back the same number it
						// matched. Values in the gaps, such as 39, 82, 92 to 99 or 108 to 129,
						// reach the default branch and throw. A new ErrorCode member is rejected
						// here until a case is added for it. Case order does not matter: 239,
						// 618/619/616, 865, 51003 and 7785 sit out of sequence and still match by
						// value.
						switch(((int)(tryEnum_0)))
						{
						// Zero only reaches this case when ret is 0 and 0 is not the number
						// ERR_SUCCESS holds, because the outer test already filtered out
						// ERR_SUCCESS. A zero written here is still sent explicitly as 0x08 0x00,
						// two bytes, rather than being left out.
						case 0:
                            // WriteInt32 emits a base-128 varint. Every listed code is
                            // non-negative, so small codes take one byte and larger ones take
                            // more: 300 becomes 0xAC 0x02, and 51003 takes three bytes.
                            ProtoWriter.WriteInt32(((int)(0)), dest);
							// Each case ends in break because C# does not allow one case to fall
							// through into the next. Without the break, the code would not
							// compile; it would not quietly fall into the next case.
							break;

						// As a worked example, a ret of 1 produces the two bytes 0x08 0x01: the
						// field-1 varint tag written before the switch, then the one-byte varint
						// value. Every case from 1 through 38 follows below with no gaps, and each
						// produces two bytes in the same way.
						case 1:
                            ProtoWriter.WriteInt32(((int)(1)), dest);
							break;

						case 2:
                            ProtoWriter.WriteInt32(((int)(2)), dest);
							break;

						case 3:
                            ProtoWriter.WriteInt32(((int)(3)), dest);
							break;

						case 4:
                            ProtoWriter.WriteInt32(((int)(4)), dest);
							break;

						case 5:
                            ProtoWriter.WriteInt32(((int)(5)), dest);
							break;

						case 6:
                            ProtoWriter.WriteInt32(((int)(6)), dest);
							break;

						case 7:
                            ProtoWriter.WriteInt32(((int)(7)), dest);
							break;

						case 8:
                            ProtoWriter.WriteInt32(((int)(8)), dest);
							break;

						case 9:
                            ProtoWriter.WriteInt32(((int)(9)), dest);
							break;

						case 10:
                            ProtoWriter.WriteInt32(((int)(10)), dest);
							break;

						case 11:
                            ProtoWriter.WriteInt32(((int)(11)), dest);
							break;

						case 12:
                            ProtoWriter.WriteInt32(((int)(12)), dest);
							break;

						case 13:
                            ProtoWriter.WriteInt32(((int)(13)), dest);
							break;

						case 14:
                            ProtoWriter.WriteInt32(((int)(14)), dest);
							break;

						case 15:
                            ProtoWriter.WriteInt32(((int)(15)), dest);
							break;

						case 16:
                            ProtoWriter.WriteInt32(((int)(16)), dest);
							break;

						case 17:
                            ProtoWriter.WriteInt32(((int)(17)), dest);
							break;

						case 18:
                            ProtoWriter.WriteInt32(((int)(18)), dest);
							break;

						case 19:
                            ProtoWriter.WriteInt32(((int)(19)), dest);
							break;

						case 20:
                            ProtoWriter.WriteInt32(((int)(20)), dest);
							break;

						case 21:
                            ProtoWriter.WriteInt32(((int)(21)), dest);
							break;

						case 22:
                            ProtoWriter.WriteInt32(((int)(22)), dest);
							break;

						case 23:
                            ProtoWriter.WriteInt32(((int)(23)), dest);
							break;

						case 24:
                            ProtoWriter.WriteInt32(((int)(24)), dest);
							break;

						case 25:
                            ProtoWriter.WriteInt32(((int)(25)), dest);
							break;

						case 26:
                            ProtoWriter.WriteInt32(((int)(26)), dest);
							break;

						case 27:
                            ProtoWriter.WriteInt32(((int)(27)), dest);
							break;

						case 28:
                            ProtoWriter.WriteInt32(((int)(28)), dest);
							break;

						case 29:
                            ProtoWriter.WriteInt32(((int)(29)), dest);
							break;

						case 30:
                            ProtoWriter.WriteInt32(((int)(30)), dest);
							break;

						case 31:
                            ProtoWriter.WriteInt32(((int)(31)), dest);
							break;

						case 32:
                            ProtoWriter.WriteInt32(((int)(32)), dest);
							break;

						case 33:
                            ProtoWriter.WriteInt32(((int)(33)), dest);
							break;

						case 34:
                            ProtoWriter.WriteInt32(((int)(34)), dest);
							break;

						case 35:
                            ProtoWriter.WriteInt32(((int)(35)), dest);
							break;

						case 36:
                            ProtoWriter.WriteInt32(((int)(36)), dest);
							break;

						case 37:
                            ProtoWriter.WriteInt32(((int)(37)), dest);
							break;

						// 38 ends the first unbroken run, which starts at 0. The next case is 40,
						// so 39 has no case here and is not matched.
						case 38:
                            ProtoWriter.WriteInt32(((int)(38)), dest);
							break;

						// 40 through 81 form the next run with no holes. All of them are below
						// 128, so each value still fits in one varint byte, and the whole field
						// takes two bytes.
						case 40:
                            ProtoWriter.WriteInt32(((int)(40)), dest);
							break;

						case 41:
                            ProtoWriter.WriteInt32(((int)(41)), dest);
							break;

						case 42:
                            ProtoWriter.WriteInt32(((int)(42)), dest);
							break;

						case 43:
                            ProtoWriter.WriteInt32(((int)(43)), dest);
							break;

						case 44:
                            ProtoWriter.WriteInt32(((int)(44)), dest);
							break;

						case 45:
                            ProtoWriter.WriteInt32(((int)(45)), dest);
							break;

						case 46:
                            ProtoWriter.WriteInt32(((int)(46)), dest);
							break;

						case 47:
                            ProtoWriter.WriteInt32(((int)(47)), dest);
							break;

						case 48:
                            ProtoWriter.WriteInt32(((int)(48)), dest);
							break;

						case 49:
                            ProtoWriter.WriteInt32(((int)(49)), dest);
							break;

						case 50:
                            ProtoWriter.WriteInt32(((int)(50)), dest);
							break;

						case 51:
                            ProtoWriter.WriteInt32(((int)(51)), dest);
							break;

						case 52:
                            ProtoWriter.WriteInt32(((int)(52)), dest);
							break;

						case 53:
                            ProtoWriter.WriteInt32(((int)(53)), dest);
							break;

						case 54:
                            ProtoWriter.WriteInt32(((int)(54)), dest);
							break;

						case 55:
                            ProtoWriter.WriteInt32(((int)(55)), dest);
							break;

						case 56:
                            ProtoWriter.WriteInt32(((int)(56)), dest);
							break;

						case 57:
                            ProtoWriter.WriteInt32(((int)(57)), dest);
							break;

						case 58:
                            ProtoWriter.WriteInt32(((int)(58)), dest);
							break;

						case 59:
                            ProtoWriter.WriteInt32(((int)(59)), dest);
							break;

						case 60:
                            ProtoWriter.WriteInt32(((int)(60)), dest);
							break;

						case 61:
                            ProtoWriter.WriteInt32(((int)(61)), dest);
							break;

						case 62:
                            ProtoWriter.WriteInt32(((int)(62)), dest);
							break;

						case 63:
                            ProtoWriter.WriteInt32(((int)(63)), dest);
							break;

						case 64:
                            ProtoWriter.WriteInt32(((int)(64)), dest);
							break;

						case 65:
                            ProtoWriter.WriteInt32(((int)(65)), dest);
							break;

						case 66:
                            ProtoWriter.WriteInt32(((int)(66)), dest);
							break;

						case 67:
                            ProtoWriter.WriteInt32(((int)(67)), dest);
							break;

						case 68:
                            ProtoWriter.WriteInt32(((int)(68)), dest);
							break;

						case 69:
                            ProtoWriter.WriteInt32(((int)(69)), dest);
							break;

						case 70:
                            ProtoWriter.WriteInt32(((int)(70)), dest);
							break;

						case 71:
                            ProtoWriter.WriteInt32(((int)(71)), dest);
							break;

						case 72:
                            ProtoWriter.WriteInt32(((int)(72)), dest);
							break;

						case 73:
                            ProtoWriter.WriteInt32(((int)(73)), dest);
							break;

						case 74:
                            ProtoWriter.WriteInt32(((int)(74)), dest);
							break;

						case 75:
                            ProtoWriter.WriteInt32(((int)(75)), dest);
							break;

						case 76:
                            ProtoWriter.WriteInt32(((int)(76)), dest);
							break;

						case 77:
                            ProtoWriter.WriteInt32(((int)(77)), dest);
							break;

						case 78:
                            ProtoWriter.WriteInt32(((int)(78)), dest);
							break;

						case 79:
                            ProtoWriter.WriteInt32(((int)(79)), dest);
							break;

						case 80:
                            ProtoWriter.WriteInt32(((int)(80)), dest);
							break;

						case 81:
                            ProtoWriter.WriteInt32(((int)(81)), dest);
							break;

						// 82 has no case, so the run restarts at 83 and continues through 91. A
						// ret of 82 that gets past the default test is not matched and goes to the
						// default branch.
						case 83:
                            ProtoWriter.WriteInt32(((int)(83)), dest);
							break;

						case 84:
                            ProtoWriter.WriteInt32(((int)(84)), dest);
							break;

						case 85:
                            ProtoWriter.WriteInt32(((int)(85)), dest);
							break;

						case 86:
                            ProtoWriter.WriteInt32(((int)(86)), dest);
							break;

						case 87:
                            ProtoWriter.WriteInt32(((int)(87)), dest);
							break;

						case 88:
                            ProtoWriter.WriteInt32(((int)(88)), dest);
							break;

						case 89:
                            ProtoWriter.WriteInt32(((int)(89)), dest);
							break;

						case 90:
                            ProtoWriter.WriteInt32(((int)(90)), dest);
							break;

						case 91:
                            ProtoWriter.WriteInt32(((int)(91)), dest);
							break;

						// After 91 the list jumps to 100, so 92 through 99 are not matched. 100
						// through 107 follow without holes.
						case 100:
                            ProtoWriter.WriteInt32(((int)(100)), dest);
							break;

						case 101:
                            ProtoWriter.WriteInt32(((int)(101)), dest);
							break;

						case 102:
                            ProtoWriter.WriteInt32(((int)(102)), dest);
							break;

						case 103:
                            ProtoWriter.WriteInt32(((int)(103)), dest);
							break;

						case 104:
                            ProtoWriter.WriteInt32(((int)(104)), dest);
							break;

						case 105:
                            ProtoWriter.WriteInt32(((int)(105)), dest);
							break;

						case 106:
                            ProtoWriter.WriteInt32(((int)(106)), dest);
							break;

						// 107 is the largest listed value below 128, so it is the last case whose
						// varint takes a single byte (0x6B). From the next case on, every listed
						// value needs at least two bytes.
						case 107:
                            ProtoWriter.WriteInt32(((int)(107)), dest);
							break;

						// 130 is the first listed value of 128 or more, so it needs two varint
						// bytes. The low seven bits (2) go first with the continuation bit set,
						// giving 0x82, and then 1 follows, giving 0x82 0x01. The whole field is
						// 0x08 0x82 0x01. The run 130 through 135 follows.
						case 130:
                            ProtoWriter.WriteInt32(((int)(130)), dest);
							break;

						case 131:
                            ProtoWriter.WriteInt32(((int)(131)), dest);
							break;

						case 132:
                            ProtoWriter.WriteInt32(((int)(132)), dest);
							break;

						case 133:
                            ProtoWriter.WriteInt32(((int)(133)), dest);
							break;

						case 134:
                            ProtoWriter.WriteInt32(((int)(134)), dest);
							break;

						case 135:
                            ProtoWriter.WriteInt32(((int)(135)), dest);
							break;

						// 136 through 149 are skipped. 150 encodes as 0x96 0x01: 150 minus 128
						// leaves 22, which is 0x16, and setting the continuation bit gives 0x96.
						// The run goes through 159.
						case 150:
                            ProtoWriter.WriteInt32(((int)(150)), dest);
							break;

						case 151:
                            ProtoWriter.WriteInt32(((int)(151)), dest);
							break;

						case 152:
                            ProtoWriter.WriteInt32(((int)(152)), dest);
							break;

						case 153:
                            ProtoWriter.WriteInt32(((int)(153)), dest);
							break;

						case 154:
                            ProtoWriter.WriteInt32(((int)(154)), dest);
							break;

						case 155:
                            ProtoWriter.WriteInt32(((int)(155)), dest);
							break;

						case 156:
                            ProtoWriter.WriteInt32(((int)(156)), dest);
							break;

						case 157:
                            ProtoWriter.WriteInt32(((int)(157)), dest);
							break;

						case 158:
                            ProtoWriter.WriteInt32(((int)(158)), dest);
							break;

						case 159:
                            ProtoWriter.WriteInt32(((int)(159)), dest);
							break;

						// 160 through 166 are not matched. This run covers 167 through 170 only,
						// because 171 is also left out before 172.
						case 167:
                            ProtoWriter.WriteInt32(((int)(167)), dest);
							break;

						case 168:
                            ProtoWriter.WriteInt32(((int)(168)), dest);
							break;

						case 169:
                            ProtoWriter.WriteInt32(((int)(169)), dest);
							break;

						case 170:
                            ProtoWriter.WriteInt32(((int)(170)), dest);
							break;

						// 171 has no case, so the run restarts at 172 and goes through 178. 179 is
						// then skipped before 180.
						case 172:
                            ProtoWriter.WriteInt32(((int)(172)), dest);
							break;

						case 173:
                            ProtoWriter.WriteInt32(((int)(173)), dest);
							break;

						case 174:
                            ProtoWriter.WriteInt32(((int)(174)), dest);
							break;

						case 175:
                            ProtoWriter.WriteInt32(((int)(175)), dest);
							break;

						case 176:
                            ProtoWriter.WriteInt32(((int)(176)), dest);
							break;

						case 177:
                            ProtoWriter.WriteInt32(((int)(177)), dest);
							break;

						case 178:
                            ProtoWriter.WriteInt32(((int)(178)), dest);
							break;

						// 180 stands alone. 181 through 184 have no case, and neither do 186
						// through 189 after the lone 185.
						case 180:
                            ProtoWriter.WriteInt32(((int)(180)), dest);
							break;

						// 185 is a single listed value between two gaps. Like its neighbours, it
						// encodes in two bytes, 0xB9 0x01.
						case 185:
                            ProtoWriter.WriteInt32(((int)(185)), dest);
							break;

						// 190 starts a longer run that goes through 206. It includes 200, whose
						// encoding is 0xC8 0x01: 200 minus 128 is 72, which is 0x48, and the
						// continuation bit makes it 0xC8.
						case 190:
                            ProtoWriter.WriteInt32(((int)(190)), dest);
							break;

						case 191:
                            ProtoWriter.WriteInt32(((int)(191)), dest);
							break;

						case 192:
                            ProtoWriter.WriteInt32(((int)(192)), dest);
							break;

						case 193:
                            ProtoWriter.WriteInt32(((int)(193)), dest);
							break;

						case 194:
                            ProtoWriter.WriteInt32(((int)(194)), dest);
							break;

						case 195:
                            ProtoWriter.WriteInt32(((int)(195)), dest);
							break;

						case 196:
                            ProtoWriter.WriteInt32(((int)(196)), dest);
							break;

						case 197:
                            ProtoWriter.WriteInt32(((int)(197)), dest);
							break;

						case 198:
                            ProtoWriter.WriteInt32(((int)(198)), dest);
							break;

						case 199:
                            ProtoWriter.WriteInt32(((int)(199)), dest);
							break;

						case 200:
                            ProtoWriter.WriteInt32(((int)(200)), dest);
							break;

						case 201:
                            ProtoWriter.WriteInt32(((int)(201)), dest);
							break;

						case 202:
                            ProtoWriter.WriteInt32(((int)(202)), dest);
							break;

						case 203:
                            ProtoWriter.WriteInt32(((int)(203)), dest);
							break;

						case 204:
                            ProtoWriter.WriteInt32(((int)(204)), dest);
							break;

						case 205:
                            ProtoWriter.WriteInt32(((int)(205)), dest);
							break;

						case 206:
                            ProtoWriter.WriteInt32(((int)(206)), dest);
							break;

						// 207 through 210 are not matched. The run 211 through 226 follows, and
						// then there is a jump to 240.
						case 211:
                            ProtoWriter.WriteInt32(((int)(211)), dest);
							break;

						case 212:
                            ProtoWriter.WriteInt32(((int)(212)), dest);
							break;

						case 213:
                            ProtoWriter.WriteInt32(((int)(213)), dest);
							break;

						case 214:
                            ProtoWriter.WriteInt32(((int)(214)), dest);
							break;

						case 215:
                            ProtoWriter.WriteInt32(((int)(215)), dest);
							break;

						case 216:
                            ProtoWriter.WriteInt32(((int)(216)), dest);
							break;

						case 217:
                            ProtoWriter.WriteInt32(((int)(217)), dest);
							break;

						case 218:
                            ProtoWriter.WriteInt32(((int)(218)), dest);
							break;

						case 219:
                            ProtoWriter.WriteInt32(((int)(219)), dest);
							break;

						case 220:
                            ProtoWriter.WriteInt32(((int)(220)), dest);
							break;

						case 221:
                            ProtoWriter.WriteInt32(((int)(221)), dest);
							break;

						case 222:
                            ProtoWriter.WriteInt32(((int)(222)), dest);
							break;

						case 223:
                            ProtoWriter.WriteInt32(((int)(223)), dest);
							break;

						case 224:
                            ProtoWriter.WriteInt32(((int)(224)), dest);
							break;

						case 225:
                            ProtoWriter.WriteInt32(((int)(225)), dest);
							break;

						case 226:
                            ProtoWriter.WriteInt32(((int)(226)), dest);
							break;

						// 227 through 238 have no case here. The run 240 through 245 is followed
						// by 239 out of numeric order. The switch matches on value, so 239 is
						// still accepted.
						case 240:
                            ProtoWriter.WriteInt32(((int)(240)), dest);
							break;

						case 241:
                            ProtoWriter.WriteInt32(((int)(241)), dest);
							break;

						case 242:
                            ProtoWriter.WriteInt32(((int)(242)), dest);
							break;

						case 243:
                            ProtoWriter.WriteInt32(((int)(243)), dest);
							break;

						case 244:
                            ProtoWriter.WriteInt32(((int)(244)), dest);
							break;

						case 245:
                            ProtoWriter.WriteInt32(((int)(245)), dest);
							break;

						// 239 sits between the cases for 245 and 246, but the switch matches it by
						// value, so its position changes nothing. It fills the hole just below
						// 240, so 239 through 267 are all accepted.
						case 239:
                            ProtoWriter.WriteInt32(((int)(239)), dest);
							break;

						case 246:
                            ProtoWriter.WriteInt32(((int)(246)), dest);
							break;

						case 247:
                            ProtoWriter.WriteInt32(((int)(247)), dest);
							break;

						case 248:
                            ProtoWriter.WriteInt32(((int)(248)), dest);
							break;

						case 249:
                            ProtoWriter.WriteInt32(((int)(249)), dest);
							break;

						case 250:
                            ProtoWriter.WriteInt32(((int)(250)), dest);
							break;

						case 251:
                            ProtoWriter.WriteInt32(((int)(251)), dest);
							break;

						case 252:
                            ProtoWriter.WriteInt32(((int)(252)), dest);
							break;

						case 253:
                            ProtoWriter.WriteInt32(((int)(253)), dest);
							break;

						case 254:
                            ProtoWriter.WriteInt32(((int)(254)), dest);
							break;

						// 255 encodes as 0xFF 0x01: its low seven bits are all ones, and the
						// continuation bit sets the top bit.
						case 255:
                            ProtoWriter.WriteInt32(((int)(255)), dest);
							break;

						// 256 has its low seven bits all zero, so its first byte carries only the
						// continuation bit. That gives 0x80 0x02. The run goes on through 267.
						case 256:
                            ProtoWriter.WriteInt32(((int)(256)), dest);
							break;

						case 257:
                            ProtoWriter.WriteInt32(((int)(257)), dest);
							break;

						case 258:
                            ProtoWriter.WriteInt32(((int)(258)), dest);
							break;

						case 259:
                            ProtoWriter.WriteInt32(((int)(259)), dest);
							break;

						case 260:
                            ProtoWriter.WriteInt32(((int)(260)), dest);
							break;

						case 261:
                            ProtoWriter.WriteInt32(((int)(261)), dest);
							break;

						case 262:
                            ProtoWriter.WriteInt32(((int)(262)), dest);
							break;

						case 263:
                            ProtoWriter.WriteInt32(((int)(263)), dest);
							break;

						case 264:
                            ProtoWriter.WriteInt32(((int)(264)), dest);
							break;

						case 265:
                            ProtoWriter.WriteInt32(((int)(265)), dest);
							break;

						case 266:
                            ProtoWriter.WriteInt32(((int)(266)), dest);
							break;

						case 267:
                            ProtoWriter.WriteInt32(((int)(267)), dest);
							break;

						// 268 through 279 are not matched. This short run covers 280 through 283,
						// and then 284 through 299 are skipped.
						case 280:
                            ProtoWriter.WriteInt32(((int)(280)), dest);
							break;

						case 281:
                            ProtoWriter.WriteInt32(((int)(281)), dest);
							break;

						case 282:
                            ProtoWriter.WriteInt32(((int)(282)), dest);
							break;

						case 283:
                            ProtoWriter.WriteInt32(((int)(283)), dest);
							break;

						// 300 through 305 form the next run. 306 through 339 have no case after
						// it.
						case 300:
                            ProtoWriter.WriteInt32(((int)(300)), dest);
							break;

						case 301:
                            ProtoWriter.WriteInt32(((int)(301)), dest);
							break;

						case 302:
                            ProtoWriter.WriteInt32(((int)(302)), dest);
							break;

						case 303:
                            ProtoWriter.WriteInt32(((int)(303)), dest);
							break;

						case 304:
                            ProtoWriter.WriteInt32(((int)(304)), dest);
							break;

						case 305:
                            ProtoWriter.WriteInt32(((int)(305)), dest);
							break;

						// 340 encodes as 0xD4 0x02: 340 is 2 times 128 plus 84, and 84 is 0x54,
						// which becomes 0xD4 with the continuation bit. The run stops at 344, and
						// 345 through 360 are not matched.
						case 340:
                            ProtoWriter.WriteInt32(((int)(340)), dest);
							break;

						case 341:
                            ProtoWriter.WriteInt32(((int)(341)), dest);
							break;

						case 342:
                            ProtoWriter.WriteInt32(((int)(342)), dest);
							break;

						case 343:
                            ProtoWriter.WriteInt32(((int)(343)), dest);
							break;

						case 344:
                            ProtoWriter.WriteInt32(((int)(344)), dest);
							break;

						// 361 through 369 form a run. After it, 370 through 419 have no case.
						case 361:
                            ProtoWriter.WriteInt32(((int)(361)), dest);
							break;

						case 362:
                            ProtoWriter.WriteInt32(((int)(362)), dest);
							break;

						case 363:
                            ProtoWriter.WriteInt32(((int)(363)), dest);
							break;

						case 364:
                            ProtoWriter.WriteInt32(((int)(364)), dest);
							break;

						case 365:
                            ProtoWriter.WriteInt32(((int)(365)), dest);
							break;

						case 366:
                            ProtoWriter.WriteInt32(((int)(366)), dest);
							break;

						case 367:
                            ProtoWriter.WriteInt32(((int)(367)), dest);
							break;

						case 368:
                            ProtoWriter.WriteInt32(((int)(368)), dest);
							break;

						case 369:
                            ProtoWriter.WriteInt32(((int)(369)), dest);
							break;

						// 420 through 423 form a four-value run. 424 through 439 are not matched
						// after it.
						case 420:
                            ProtoWriter.WriteInt32(((int)(420)), dest);
							break;

						case 421:
                            ProtoWriter.WriteInt32(((int)(421)), dest);
							break;

						case 422:
                            ProtoWriter.WriteInt32(((int)(422)), dest);
							break;

						case 423:
                            ProtoWriter.WriteInt32(((int)(423)), dest);
							break;

						// 440 starts a run of 37 consecutive values that ends at 476. 440 encodes
						// as 0xB8 0x03, because 440 is 3 times 128 plus 56, and 56 is 0x38.
						case 440:
                            ProtoWriter.WriteInt32(((int)(440)), dest);
							break;

						case 441:
                            ProtoWriter.WriteInt32(((int)(441)), dest);
							break;

						case 442:
                            ProtoWriter.WriteInt32(((int)(442)), dest);
							break;

						case 443:
                            ProtoWriter.WriteInt32(((int)(443)), dest);
							break;

						case 444:
                            ProtoWriter.WriteInt32(((int)(444)), dest);
							break;

						case 445:
                            ProtoWriter.WriteInt32(((int)(445)), dest);
							break;

						case 446:
                            ProtoWriter.WriteInt32(((int)(446)), dest);
							break;

						case 447:
                            ProtoWriter.WriteInt32(((int)(447)), dest);
							break;

						case 448:
                            ProtoWriter.WriteInt32(((int)(448)), dest);
							break;

						case 449:
                            ProtoWriter.WriteInt32(((int)(449)), dest);
							break;

						case 450:
                            ProtoWriter.WriteInt32(((int)(450)), dest);
							break;

						case 451:
                            ProtoWriter.WriteInt32(((int)(451)), dest);
							break;

						case 452:
                            ProtoWriter.WriteInt32(((int)(452)), dest);
							break;

						case 453:
                            ProtoWriter.WriteInt32(((int)(453)), dest);
							break;

						case 454:
                            ProtoWriter.WriteInt32(((int)(454)), dest);
							break;

						case 455:
                            ProtoWriter.WriteInt32(((int)(455)), dest);
							break;

						case 456:
                            ProtoWriter.WriteInt32(((int)(456)), dest);
							break;

						case 457:
                            ProtoWriter.WriteInt32(((int)(457)), dest);
							break;

						case 458:
                            ProtoWriter.WriteInt32(((int)(458)), dest);
							break;

						case 459:
                            ProtoWriter.WriteInt32(((int)(459)), dest);
							break;

						case 460:
                            ProtoWriter.WriteInt32(((int)(460)), dest);
							break;

						case 461:
                            ProtoWriter.WriteInt32(((int)(461)), dest);
							break;

						case 462:
                            ProtoWriter.WriteInt32(((int)(462)), dest);
							break;

						case 463:
                            ProtoWriter.WriteInt32(((int)(463)), dest);
							break;

						case 464:
                            ProtoWriter.WriteInt32(((int)(464)), dest);
							break;

						case 465:
                            ProtoWriter.WriteInt32(((int)(465)), dest);
							break;

						case 466:
                            ProtoWriter.WriteInt32(((int)(466)), dest);
							break;

						case 467:
                            ProtoWriter.WriteInt32(((int)(467)), dest);
							break;

						case 468:
                            ProtoWriter.WriteInt32(((int)(468)), dest);
							break;

						case 469:
                            ProtoWriter.WriteInt32(((int)(469)), dest);
							break;

						case 470:
                            ProtoWriter.WriteInt32(((int)(470)), dest);
							break;

						case 471:
                            ProtoWriter.WriteInt32(((int)(471)), dest);
							break;

						case 472:
                            ProtoWriter.WriteInt32(((int)(472)), dest);
							break;

						case 473:
                            ProtoWriter.WriteInt32(((int)(473)), dest);
							break;

						case 474:
                            ProtoWriter.WriteInt32(((int)(474)), dest);
							break;

						case 475:
                            ProtoWriter.WriteInt32(((int)(475)), dest);
							break;

						// 476 closes the 440 run. 477 through 499 are not matched, and the next
						// accepted value is 500.
						case 476:
                            ProtoWriter.WriteInt32(((int)(476)), dest);
							break;

						// 500 through 554 is an unbroken run of 55 values. 500 encodes as 0xF4
						// 0x03: the remainder 116 is 0x74, which becomes 0xF4 with the
						// continuation bit, and the quotient is 3.
						case 500:
                            ProtoWriter.WriteInt32(((int)(500)), dest);
							break;

						case 501:
                            ProtoWriter.WriteInt32(((int)(501)), dest);
							break;

						case 502:
                            ProtoWriter.WriteInt32(((int)(502)), dest);
							break;

						case 503:
                            ProtoWriter.WriteInt32(((int)(503)), dest);
							break;

						case 504:
                            ProtoWriter.WriteInt32(((int)(504)), dest);
							break;

						case 505:
                            ProtoWriter.WriteInt32(((int)(505)), dest);
							break;

						case 506:
                            ProtoWriter.WriteInt32(((int)(506)), dest);
							break;

						case 507:
                            ProtoWriter.WriteInt32(((int)(507)), dest);
							break;

						case 508:
                            ProtoWriter.WriteInt32(((int)(508)), dest);
							break;

						case 509:
                            ProtoWriter.WriteInt32(((int)(509)), dest);
							break;

						case 510:
                            ProtoWriter.WriteInt32(((int)(510)), dest);
							break;

						case 511:
                            ProtoWriter.WriteInt32(((int)(511)), dest);
							break;

						case 512:
                            ProtoWriter.WriteInt32(((int)(512)), dest);
							break;

						case 513:
                            ProtoWriter.WriteInt32(((int)(513)), dest);
							break;

						case 514:
                            ProtoWriter.WriteInt32(((int)(514)), dest);
							break;

						case 515:
                            ProtoWriter.WriteInt32(((int)(515)), dest);
							break;

						case 516:
                            ProtoWriter.WriteInt32(((int)(516)), dest);
							break;

						case 517:
                            ProtoWriter.WriteInt32(((int)(517)), dest);
							break;

						case 518:
                            ProtoWriter.WriteInt32(((int)(518)), dest);
							break;

						case 519:
                            ProtoWriter.WriteInt32(((int)(519)), dest);
							break;

						case 520:
                            ProtoWriter.WriteInt32(((int)(520)), dest);
							break;

						case 521:
                            ProtoWriter.WriteInt32(((int)(521)), dest);
							break;

						case 522:
                            ProtoWriter.WriteInt32(((int)(522)), dest);
							break;

						case 523:
                            ProtoWriter.WriteInt32(((int)(523)), dest);
							break;

						case 524:
                            ProtoWriter.WriteInt32(((int)(524)), dest);
							break;

						case 525:
                            ProtoWriter.WriteInt32(((int)(525)), dest);
							break;

						case 526:
                            ProtoWriter.WriteInt32(((int)(526)), dest);
							break;

						case 527:
                            ProtoWriter.WriteInt32(((int)(527)), dest);
							break;

						case 528:
                            ProtoWriter.WriteInt32(((int)(528)), dest);
							break;

						case 529:
                            ProtoWriter.WriteInt32(((int)(529)), dest);
							break;

						case 530:
                            ProtoWriter.WriteInt32(((int)(530)), dest);
							break;

						case 531:
                            ProtoWriter.WriteInt32(((int)(531)), dest);
							break;

						case 532:
                            ProtoWriter.WriteInt32(((int)(532)), dest);
							break;

						case 533:
                            ProtoWriter.WriteInt32(((int)(533)), dest);
							break;

						case 534:
                            ProtoWriter.WriteInt32(((int)(534)), dest);
							break;

						case 535:
                            ProtoWriter.WriteInt32(((int)(535)), dest);
							break;

						case 536:
                            ProtoWriter.WriteInt32(((int)(536)), dest);
							break;

						case 537:
                            ProtoWriter.WriteInt32(((int)(537)), dest);
							break;

						case 538:
                            ProtoWriter.WriteInt32(((int)(538)), dest);
							break;

						case 539:
                            ProtoWriter.WriteInt32(((int)(539)), dest);
							break;

						case 540:
                            ProtoWriter.WriteInt32(((int)(540)), dest);
							break;

						case 541:
                            ProtoWriter.WriteInt32(((int)(541)), dest);
							break;

						case 542:
                            ProtoWriter.WriteInt32(((int)(542)), dest);
							break;

						case 543:
                            ProtoWriter.WriteInt32(((int)(543)), dest);
							break;

						case 544:
                            ProtoWriter.WriteInt32(((int)(544)), dest);
							break;

						case 545:
                            ProtoWriter.WriteInt32(((int)(545)), dest);
							break;

						case 546:
                            ProtoWriter.WriteInt32(((int)(546)), dest);
							break;

						case 547:
                            ProtoWriter.WriteInt32(((int)(547)), dest);
							break;

						case 548:
                            ProtoWriter.WriteInt32(((int)(548)), dest);
							break;

						case 549:
                            ProtoWriter.WriteInt32(((int)(549)), dest);
							break;

						case 550:
                            ProtoWriter.WriteInt32(((int)(550)), dest);
							break;

						case 551:
                            ProtoWriter.WriteInt32(((int)(551)), dest);
							break;

						case 552:
                            ProtoWriter.WriteInt32(((int)(552)), dest);
							break;

						case 553:
                            ProtoWriter.WriteInt32(((int)(553)), dest);
							break;

						case 554:
                            ProtoWriter.WriteInt32(((int)(554)), dest);
							break;

						// 555 through 559 are not matched. This run covers 560 through 568, and
						// then 569 through 599 are skipped.
						case 560:
                            ProtoWriter.WriteInt32(((int)(560)), dest);
							break;

						case 561:
                            ProtoWriter.WriteInt32(((int)(561)), dest);
							break;

						case 562:
                            ProtoWriter.WriteInt32(((int)(562)), dest);
							break;

						case 563:
                            ProtoWriter.WriteInt32(((int)(563)), dest);
							break;

						case 564:
                            ProtoWriter.WriteInt32(((int)(564)), dest);
							break;

						case 565:
                            ProtoWriter.WriteInt32(((int)(565)), dest);
							break;

						case 566:
                            ProtoWriter.WriteInt32(((int)(566)), dest);
							break;

						case 567:
                            ProtoWriter.WriteInt32(((int)(567)), dest);
							break;

						case 568:
                            ProtoWriter.WriteInt32(((int)(568)), dest);
							break;

						// 600 encodes as 0xD8 0x04 (4 times 128 plus 88, and 88 is 0x58). The run
						// continues through 615, picks up 616, 618 and 619 out of order, and then
						// resumes at 620.
						case 600:
                            ProtoWriter.WriteInt32(((int)(600)), dest);
							break;

						case 601:
                            ProtoWriter.WriteInt32(((int)(601)), dest);
							break;

						case 602:
                            ProtoWriter.WriteInt32(((int)(602)), dest);
							break;

						case 603:
                            ProtoWriter.WriteInt32(((int)(603)), dest);
							break;

						case 604:
                            ProtoWriter.WriteInt32(((int)(604)), dest);
							break;

						case 605:
                            ProtoWriter.WriteInt32(((int)(605)), dest);
							break;

						case 606:
                            ProtoWriter.WriteInt32(((int)(606)), dest);
							break;

						case 607:
                            ProtoWriter.WriteInt32(((int)(607)), dest);
							break;

						case 608:
                            ProtoWriter.WriteInt32(((int)(608)), dest);
							break;

						case 609:
                            ProtoWriter.WriteInt32(((int)(609)), dest);
							break;

						case 610:
                            ProtoWriter.WriteInt32(((int)(610)), dest);
							break;

						case 611:
                            ProtoWriter.WriteInt32(((int)(611)), dest);
							break;

						case 612:
                            ProtoWriter.WriteInt32(((int)(612)), dest);
							break;

						case 613:
                            ProtoWriter.WriteInt32(((int)(613)), dest);
							break;

						case 614:
                            ProtoWriter.WriteInt32(((int)(614)), dest);
							break;

						case 615:
                            ProtoWriter.WriteInt32(((int)(615)), dest);
							break;

						// 618 and 619 come before 616 in the case order, but order has no effect
						// in a switch. 617 has no case anywhere, so it is not matched.
						case 618:
                            ProtoWriter.WriteInt32(((int)(618)), dest);
							break;

						case 619:
                            ProtoWriter.WriteInt32(((int)(619)), dest);
							break;

						// 616 is accepted even though its case follows 619. Together with the 600
						// run, this means every value from 600 through 627 is accepted except 617.
						case 616:
                            ProtoWriter.WriteInt32(((int)(616)), dest);
							break;

						// 620 through 627 form a run. 628 and 629 are then skipped before 630.
						case 620:
                            ProtoWriter.WriteInt32(((int)(620)), dest);
							break;

						case 621:
                            ProtoWriter.WriteInt32(((int)(621)), dest);
							break;

						case 622:
                            ProtoWriter.WriteInt32(((int)(622)), dest);
							break;

						case 623:
                            ProtoWriter.WriteInt32(((int)(623)), dest);
							break;

						case 624:
                            ProtoWriter.WriteInt32(((int)(624)), dest);
							break;

						case 625:
                            ProtoWriter.WriteInt32(((int)(625)), dest);
							break;

						case 626:
                            ProtoWriter.WriteInt32(((int)(626)), dest);
							break;

						case 627:
                            ProtoWriter.WriteInt32(((int)(627)), dest);
							break;

						// 630 through 642 form a run. 643 through 649 are not matched after it.
						case 630:
                            ProtoWriter.WriteInt32(((int)(630)), dest);
							break;

						case 631:
                            ProtoWriter.WriteInt32(((int)(631)), dest);
							break;

						case 632:
                            ProtoWriter.WriteInt32(((int)(632)), dest);
							break;

						case 633:
                            ProtoWriter.WriteInt32(((int)(633)), dest);
							break;

						case 634:
                            ProtoWriter.WriteInt32(((int)(634)), dest);
							break;

						case 635:
                            ProtoWriter.WriteInt32(((int)(635)), dest);
							break;

						case 636:
                            ProtoWriter.WriteInt32(((int)(636)), dest);
							break;

						case 637:
                            ProtoWriter.WriteInt32(((int)(637)), dest);
							break;

						case 638:
                            ProtoWriter.WriteInt32(((int)(638)), dest);
							break;

						case 639:
                            ProtoWriter.WriteInt32(((int)(639)), dest);
							break;

						case 640:
                            ProtoWriter.WriteInt32(((int)(640)), dest);
							break;

						case 641:
                            ProtoWriter.WriteInt32(((int)(641)), dest);
							break;

						case 642:
                            ProtoWriter.WriteInt32(((int)(642)), dest);
							break;

						// 650 through 659 form a run, and 660 through 669 have no case. Each of
						// these values encodes in two bytes.
						case 650:
                            ProtoWriter.WriteInt32(((int)(650)), dest);
							break;

						case 651:
                            ProtoWriter.WriteInt32(((int)(651)), dest);
							break;

						case 652:
                            ProtoWriter.WriteInt32(((int)(652)), dest);
							break;

						case 653:
                            ProtoWriter.WriteInt32(((int)(653)), dest);
							break;

						case 654:
                            ProtoWriter.WriteInt32(((int)(654)), dest);
							break;

						case 655:
                            ProtoWriter.WriteInt32(((int)(655)), dest);
							break;

						case 656:
                            ProtoWriter.WriteInt32(((int)(656)), dest);
							break;

						case 657:
                            ProtoWriter.WriteInt32(((int)(657)), dest);
							break;

						case 658:
                            ProtoWriter.WriteInt32(((int)(658)), dest);
							break;

						case 659:
                            ProtoWriter.WriteInt32(((int)(659)), dest);
							break;

						// 670 through 675 form a run. 676 through 679 are skipped before the pair
						// 680 and 681.
						case 670:
                            ProtoWriter.WriteInt32(((int)(670)), dest);
							break;

						case 671:
                            ProtoWriter.WriteInt32(((int)(671)), dest);
							break;

						case 672:
                            ProtoWriter.WriteInt32(((int)(672)), dest);
							break;

						case 673:
                            ProtoWriter.WriteInt32(((int)(673)), dest);
							break;

						case 674:
                            ProtoWriter.WriteInt32(((int)(674)), dest);
							break;

						case 675:
                            ProtoWriter.WriteInt32(((int)(675)), dest);
							break;

						// Only 680 and 681 are listed in this group. 682 through 689 are not
						// matched.
						case 680:
                            ProtoWriter.WriteInt32(((int)(680)), dest);
							break;

						case 681:
                            ProtoWriter.WriteInt32(((int)(681)), dest);
							break;

						// 690 through 707 is one run, which includes 700. 700 encodes as 0xBC
						// 0x05: 5 times 128 plus 60, and 60 is 0x3C.
						case 690:
                            ProtoWriter.WriteInt32(((int)(690)), dest);
							break;

						case 691:
                            ProtoWriter.WriteInt32(((int)(691)), dest);
							break;

						case 692:
                            ProtoWriter.WriteInt32(((int)(692)), dest);
							break;

						case 693:
                            ProtoWriter.WriteInt32(((int)(693)), dest);
							break;

						case 694:
                            ProtoWriter.WriteInt32(((int)(694)), dest);
							break;

						case 695:
                            ProtoWriter.WriteInt32(((int)(695)), dest);
							break;

						case 696:
                            ProtoWriter.WriteInt32(((int)(696)), dest);
							break;

						case 697:
                            ProtoWriter.WriteInt32(((int)(697)), dest);
							break;

						case 698:
                            ProtoWriter.WriteInt32(((int)(698)), dest);
							break;

						case 699:
                            ProtoWriter.WriteInt32(((int)(699)), dest);
							break;

						case 700:
                            ProtoWriter.WriteInt32(((int)(700)), dest);
							break;

						case 701:
                            ProtoWriter.WriteInt32(((int)(701)), dest);
							break;

						case 702:
                            ProtoWriter.WriteInt32(((int)(702)), dest);
							break;

						case 703:
                            ProtoWriter.WriteInt32(((int)(703)), dest);
							break;

						case 704:
                            ProtoWriter.WriteInt32(((int)(704)), dest);
							break;

						case 705:
                            ProtoWriter.WriteInt32(((int)(705)), dest);
							break;

						case 706:
                            ProtoWriter.WriteInt32(((int)(706)), dest);
							break;

						case 707:
                            ProtoWriter.WriteInt32(((int)(707)), dest);
							break;

						// 708 through 729 are not matched. 730 through 747 follow without holes.
						case 730:
                            ProtoWriter.WriteInt32(((int)(730)), dest);
							break;

						case 731:
                            ProtoWriter.WriteInt32(((int)(731)), dest);
							break;

						case 732:
                            ProtoWriter.WriteInt32(((int)(732)), dest);
							break;

						case 733:
                            ProtoWriter.WriteInt32(((int)(733)), dest);
							break;

						case 734:
                            ProtoWriter.WriteInt32(((int)(734)), dest);
							break;

						case 735:
                            ProtoWriter.WriteInt32(((int)(735)), dest);
							break;

						case 736:
                            ProtoWriter.WriteInt32(((int)(736)), dest);
							break;

						case 737:
                            ProtoWriter.WriteInt32(((int)(737)), dest);
							break;

						case 738:
                            ProtoWriter.WriteInt32(((int)(738)), dest);
							break;

						case 739:
                            ProtoWriter.WriteInt32(((int)(739)), dest);
							break;

						case 740:
                            ProtoWriter.WriteInt32(((int)(740)), dest);
							break;

						case 741:
                            ProtoWriter.WriteInt32(((int)(741)), dest);
							break;

						case 742:
                            ProtoWriter.WriteInt32(((int)(742)), dest);
							break;

						case 743:
                            ProtoWriter.WriteInt32(((int)(743)), dest);
							break;

						case 744:
                            ProtoWriter.WriteInt32(((int)(744)), dest);
							break;

						case 745:
                            ProtoWriter.WriteInt32(((int)(745)), dest);
							break;

						case 746:
                            ProtoWriter.WriteInt32(((int)(746)), dest);
							break;

						case 747:
                            ProtoWriter.WriteInt32(((int)(747)), dest);
							break;

						// 748 through 759 have no case. This run covers 760 through 765.
						case 760:
                            ProtoWriter.WriteInt32(((int)(760)), dest);
							break;

						case 761:
                            ProtoWriter.WriteInt32(((int)(761)), dest);
							break;

						case 762:
                            ProtoWriter.WriteInt32(((int)(762)), dest);
							break;

						case 763:
                            ProtoWriter.WriteInt32(((int)(763)), dest);
							break;

						case 764:
                            ProtoWriter.WriteInt32(((int)(764)), dest);
							break;

						case 765:
                            ProtoWriter.WriteInt32(((int)(765)), dest);
							break;

						// 766 through 799 are not matched. 800 encodes as 0xA0 0x06 (6 times 128
						// plus 32), and the run goes through 816.
						case 800:
                            ProtoWriter.WriteInt32(((int)(800)), dest);
							break;

						case 801:
                            ProtoWriter.WriteInt32(((int)(801)), dest);
							break;

						case 802:
                            ProtoWriter.WriteInt32(((int)(802)), dest);
							break;

						case 803:
                            ProtoWriter.WriteInt32(((int)(803)), dest);
							break;

						case 804:
                            ProtoWriter.WriteInt32(((int)(804)), dest);
							break;

						case 805:
                            ProtoWriter.WriteInt32(((int)(805)), dest);
							break;

						case 806:
                            ProtoWriter.WriteInt32(((int)(806)), dest);
							break;

						case 807:
                            ProtoWriter.WriteInt32(((int)(807)), dest);
							break;

						case 808:
                            ProtoWriter.WriteInt32(((int)(808)), dest);
							break;

						case 809:
                            ProtoWriter.WriteInt32(((int)(809)), dest);
							break;

						case 810:
                            ProtoWriter.WriteInt32(((int)(810)), dest);
							break;

						case 811:
                            ProtoWriter.WriteInt32(((int)(811)), dest);
							break;

						case 812:
                            ProtoWriter.WriteInt32(((int)(812)), dest);
							break;

						case 813:
                            ProtoWriter.WriteInt32(((int)(813)), dest);
							break;

						case 814:
                            ProtoWriter.WriteInt32(((int)(814)), dest);
							break;

						case 815:
                            ProtoWriter.WriteInt32(((int)(815)), dest);
							break;

						case 816:
                            ProtoWriter.WriteInt32(((int)(816)), dest);
							break;

						// 820 and 821 are the only values in this group. 817 through 819 and 822
						// through 829 are not matched.
						case 820:
                            ProtoWriter.WriteInt32(((int)(820)), dest);
							break;

						case 821:
                            ProtoWriter.WriteInt32(((int)(821)), dest);
							break;

						// 830 stands alone. 831 through 834 are then skipped before 835.
						case 830:
                            ProtoWriter.WriteInt32(((int)(830)), dest);
							break;

						// 835 through 838 form a run. 839 is skipped before the 840 through 847
						// run.
						case 835:
                            ProtoWriter.WriteInt32(((int)(835)), dest);
							break;

						case 836:
                            ProtoWriter.WriteInt32(((int)(836)), dest);
							break;

						case 837:
                            ProtoWriter.WriteInt32(((int)(837)), dest);
							break;

						case 838:
                            ProtoWriter.WriteInt32(((int)(838)), dest);
							break;

						case 840:
                            ProtoWriter.WriteInt32(((int)(840)), dest);
							break;

						case 841:
                            ProtoWriter.WriteInt32(((int)(841)), dest);
							break;

						case 842:
                            ProtoWriter.WriteInt32(((int)(842)), dest);
							break;

						case 843:
                            ProtoWriter.WriteInt32(((int)(843)), dest);
							break;

						case 844:
                            ProtoWriter.WriteInt32(((int)(844)), dest);
							break;

						case 845:
                            ProtoWriter.WriteInt32(((int)(845)), dest);
							break;

						case 846:
                            ProtoWriter.WriteInt32(((int)(846)), dest);
							break;

						case 847:
                            ProtoWriter.WriteInt32(((int)(847)), dest);
							break;

						// 860 encodes as 0xDC 0x06 (6 times 128 plus 92). The cases that follow
						// are 861, then 865, then 862 through 864, so 860 through 865 are all
						// accepted.
						case 860:
                            ProtoWriter.WriteInt32(((int)(860)), dest);
							break;

						case 861:
                            ProtoWriter.WriteInt32(((int)(861)), dest);
							break;

						// 865 is listed before 862 through 864, but the switch matches on value,
						// so the order has no effect on what is accepted or written.
						case 865:
                            ProtoWriter.WriteInt32(((int)(865)), dest);
							break;

						case 862:
                            ProtoWriter.WriteInt32(((int)(862)), dest);
							break;

						case 863:
                            ProtoWriter.WriteInt32(((int)(863)), dest);
							break;

						case 864:
                            ProtoWriter.WriteInt32(((int)(864)), dest);
							break;

						// 866 through 879 are not matched. This run covers 880 through 883, and
						// 884 through 899 are skipped after it.
						case 880:
                            ProtoWriter.WriteInt32(((int)(880)), dest);
							break;

						case 881:
                            ProtoWriter.WriteInt32(((int)(881)), dest);
							break;

						case 882:
                            ProtoWriter.WriteInt32(((int)(882)), dest);
							break;

						case 883:
                            ProtoWriter.WriteInt32(((int)(883)), dest);
							break;

						// 900 encodes as 0x84 0x07 (7 times 128 plus 4). The run 900 through 907
						// is followed by a gap of 908 and 909.
						case 900:
                            ProtoWriter.WriteInt32(((int)(900)), dest);
							break;

						case 901:
                            ProtoWriter.WriteInt32(((int)(901)), dest);
							break;

						case 902:
                            ProtoWriter.WriteInt32(((int)(902)), dest);
							break;

						case 903:
                            ProtoWriter.WriteInt32(((int)(903)), dest);
							break;

						case 904:
                            ProtoWriter.WriteInt32(((int)(904)), dest);
							break;

						case 905:
                            ProtoWriter.WriteInt32(((int)(905)), dest);
							break;

						case 906:
                            ProtoWriter.WriteInt32(((int)(906)), dest);
							break;

						case 907:
                            ProtoWriter.WriteInt32(((int)(907)), dest);
							break;

						// 910 through 920 form a run. 921 has no case, so the next accepted value
						// is 922.
						case 910:
                            ProtoWriter.WriteInt32(((int)(910)), dest);
							break;

						case 911:
                            ProtoWriter.WriteInt32(((int)(911)), dest);
							break;

						case 912:
                            ProtoWriter.WriteInt32(((int)(912)), dest);
							break;

						case 913:
                            ProtoWriter.WriteInt32(((int)(913)), dest);
							break;

						case 914:
                            ProtoWriter.WriteInt32(((int)(914)), dest);
							break;

						case 915:
                            ProtoWriter.WriteInt32(((int)(915)), dest);
							break;

						case 916:
                            ProtoWriter.WriteInt32(((int)(916)), dest);
							break;

						case 917:
                            ProtoWriter.WriteInt32(((int)(917)), dest);
							break;

						case 918:
                            ProtoWriter.WriteInt32(((int)(918)), dest);
							break;

						case 919:
                            ProtoWriter.WriteInt32(((int)(919)), dest);
							break;

						case 920:
                            ProtoWriter.WriteInt32(((int)(920)), dest);
							break;

						// 922 through 925 form a run. The next case is 51003, out of order, and
						// after it the list resumes at 930.
						case 922:
                            ProtoWriter.WriteInt32(((int)(922)), dest);
							break;

						case 923:
                            ProtoWriter.WriteInt32(((int)(923)), dest);
							break;

						case 924:
                            ProtoWriter.WriteInt32(((int)(924)), dest);
							break;

						case 925:
                            ProtoWriter.WriteInt32(((int)(925)), dest);
							break;

						// 51003 is the only listed value of 16384 or more, so it is the only case
						// whose varint needs three bytes: 0xBB 0x8E 0x03. With the tag in front,
						// this field is four bytes long, the longest field-1 encoding this method
						// can produce.
						case 51003:
                            ProtoWriter.WriteInt32(((int)(51003)), dest);
							break;

						// The list resumes at 930 after the 51003 case, so 926 through 929 are not
						// matched. 930 through 932 form a run, followed by 940 through 952.
						case 930:
                            ProtoWriter.WriteInt32(((int)(930)), dest);
							break;

						case 931:
                            ProtoWriter.WriteInt32(((int)(931)), dest);
							break;

						case 932:
                            ProtoWriter.WriteInt32(((int)(932)), dest);
							break;

						// 933 through 939 are skipped. 940 through 952 then run without holes.
						case 940:
                            ProtoWriter.WriteInt32(((int)(940)), dest);
							break;

						case 941:
                            ProtoWriter.WriteInt32(((int)(941)), dest);
							break;

						case 942:
                            ProtoWriter.WriteInt32(((int)(942)), dest);
							break;

						case 943:
                            ProtoWriter.WriteInt32(((int)(943)), dest);
							break;

						case 944:
                            ProtoWriter.WriteInt32(((int)(944)), dest);
							break;

						case 945:
                            ProtoWriter.WriteInt32(((int)(945)), dest);
							break;

						case 946:
                            ProtoWriter.WriteInt32(((int)(946)), dest);
							break;

						case 947:
                            ProtoWriter.WriteInt32(((int)(947)), dest);
							break;

						case 948:
                            ProtoWriter.WriteInt32(((int)(948)), dest);
							break;

						case 949:
                            ProtoWriter.WriteInt32(((int)(949)), dest);
							break;

						case 950:
                            ProtoWriter.WriteInt32(((int)(950)), dest);
							break;

						case 951:
                            ProtoWriter.WriteInt32(((int)(951)), dest);
							break;

						case 952:
                            ProtoWriter.WriteInt32(((int)(952)), dest);
							break;

						// 960 encodes as 0xC0 0x07 (7 times 128 plus 64). This run covers 960
						// through 966, and 967 through 979 are not matched.
						case 960:
                            ProtoWriter.WriteInt32(((int)(960)), dest);
							break;

						case 961:
                            ProtoWriter.WriteInt32(((int)(961)), dest);
							break;

						case 962:
                            ProtoWriter.WriteInt32(((int)(962)), dest);
							break;

						case 963:
                            ProtoWriter.WriteInt32(((int)(963)), dest);
							break;

						case 964:
                            ProtoWriter.WriteInt32(((int)(964)), dest);
							break;

						case 965:
                            ProtoWriter.WriteInt32(((int)(965)), dest);
							break;

						case 966:
                            ProtoWriter.WriteInt32(((int)(966)), dest);
							break;

						// 980 through 983 form a run. The pair 990 and 991 follows.
						case 980:
                            ProtoWriter.WriteInt32(((int)(980)), dest);
							break;

						case 981:
                            ProtoWriter.WriteInt32(((int)(981)), dest);
							break;

						case 982:
                            ProtoWriter.WriteInt32(((int)(982)), dest);
							break;

						case 983:
                            ProtoWriter.WriteInt32(((int)(983)), dest);
							break;

						// Only 990 and 991 are listed here. 992 through 999 are not matched.
						case 990:
                            ProtoWriter.WriteInt32(((int)(990)), dest);
							break;

						case 991:
                            ProtoWriter.WriteInt32(((int)(991)), dest);
							break;

						// 1000 encodes as 0xE8 0x07 (7 times 128 plus 104). Only 1000 and 1001 are
						// listed before the gap up to 1011.
						case 1000:
                            ProtoWriter.WriteInt32(((int)(1000)), dest);
							break;

						case 1001:
                            ProtoWriter.WriteInt32(((int)(1001)), dest);
							break;

						// 1002 through 1010 have no case. This run covers 1011 through 1014.
						case 1011:
                            ProtoWriter.WriteInt32(((int)(1011)), dest);
							break;

						case 1012:
                            ProtoWriter.WriteInt32(((int)(1012)), dest);
							break;

						case 1013:
                            ProtoWriter.WriteInt32(((int)(1013)), dest);
							break;

						case 1014:
                            ProtoWriter.WriteInt32(((int)(1014)), dest);
							break;

						// 1015 through 1019 are not matched. 1020 through 1050 is an unbroken run
						// of 31 values.
						case 1020:
                            ProtoWriter.WriteInt32(((int)(1020)), dest);
							break;

						case 1021:
                            ProtoWriter.WriteInt32(((int)(1021)), dest);
							break;

						case 1022:
                            ProtoWriter.WriteInt32(((int)(1022)), dest);
							break;

						case 1023:
                            ProtoWriter.WriteInt32(((int)(1023)), dest);
							break;

						// 1024 is 8 times 128 with nothing left over, so it encodes as 0x80 0x08,
						// the same zero-payload first byte seen for 256.
						case 1024:
                            ProtoWriter.WriteInt32(((int)(1024)), dest);
							break;

						case 1025:
                            ProtoWriter.WriteInt32(((int)(1025)), dest);
							break;

						case 1026:
                            ProtoWriter.WriteInt32(((int)(1026)), dest);
							break;

						case 1027:
                            ProtoWriter.WriteInt32(((int)(1027)), dest);
							break;

						case 1028:
                            ProtoWriter.WriteInt32(((int)(1028)), dest);
							break;

						case 1029:
                            ProtoWriter.WriteInt32(((int)(1029)), dest);
							break;

						case 1030:
                            ProtoWriter.WriteInt32(((int)(1030)), dest);
							break;

						case 1031:
                            ProtoWriter.WriteInt32(((int)(1031)), dest);
							break;

						case 1032:
                            ProtoWriter.WriteInt32(((int)(1032)), dest);
							break;

						case 1033:
                            ProtoWriter.WriteInt32(((int)(1033)), dest);
							break;

						case 1034:
                            ProtoWriter.WriteInt32(((int)(1034)), dest);
							break;

						case 1035:
                            ProtoWriter.WriteInt32(((int)(1035)), dest);
							break;

						case 1036:
                            ProtoWriter.WriteInt32(((int)(1036)), dest);
							break;

						case 1037:
                            ProtoWriter.WriteInt32(((int)(1037)), dest);
							break;

						case 1038:
                            ProtoWriter.WriteInt32(((int)(1038)), dest);
							break;

						case 1039:
                            ProtoWriter.WriteInt32(((int)(1039)), dest);
							break;

						case 1040:
                            ProtoWriter.WriteInt32(((int)(1040)), dest);
							break;

						case 1041:
                            ProtoWriter.WriteInt32(((int)(1041)), dest);
							break;

						case 1042:
                            ProtoWriter.WriteInt32(((int)(1042)), dest);
							break;

						case 1043:
                            ProtoWriter.WriteInt32(((int)(1043)), dest);
							break;

						case 1044:
                            ProtoWriter.WriteInt32(((int)(1044)), dest);
							break;

						case 1045:
                            ProtoWriter.WriteInt32(((int)(1045)), dest);
							break;

						case 1046:
                            ProtoWriter.WriteInt32(((int)(1046)), dest);
							break;

						case 1047:
                            ProtoWriter.WriteInt32(((int)(1047)), dest);
							break;

						case 1048:
                            ProtoWriter.WriteInt32(((int)(1048)), dest);
							break;

						case 1049:
                            ProtoWriter.WriteInt32(((int)(1049)), dest);
							break;

						// 1050 encodes as 0x9A 0x08 and ends this run. Next in the list comes
						// 7785, out of order, and then 1101.
						case 1050:
                            ProtoWriter.WriteInt32(((int)(1050)), dest);
							break;

						// 7785 is far above its neighbours but still below 16384, so it needs only
						// two bytes: 0xE9 0x3C (60 times 128 plus 105). It is accepted even though
						// it sits between the 1050 and 1101 cases.
						case 7785:
                            ProtoWriter.WriteInt32(((int)(7785)), dest);
							break;

						// 1051 through 1100 are not matched. 1101 encodes as 0xCD 0x08, and the
						// run goes through 1105.
						case 1101:
                            ProtoWriter.WriteInt32(((int)(1101)), dest);
							break;

						case 1102:
                            ProtoWriter.WriteInt32(((int)(1102)), dest);
							break;

						case 1103:
                            ProtoWriter.WriteInt32(((int)(1103)), dest);
							break;

						case 1104:
                            ProtoWriter.WriteInt32(((int)(1104)), dest);
							break;

						case 1105:
                            ProtoWriter.WriteInt32(((int)(1105)), dest);
							break;

						// 1201 encodes as 0xB1 0x09. Only 1201 and 1202 are listed here, then 1205
						// on its own.
						case 1201:
                            ProtoWriter.WriteInt32(((int)(1201)), dest);
							break;

						case 1202:
                            ProtoWriter.WriteInt32(((int)(1202)), dest);
							break;

						// 1203 and 1204 have no case, so 1205 stands alone. 1206 through 1300 are
						// not matched.
						case 1205:
                            ProtoWriter.WriteInt32(((int)(1205)), dest);
							break;

						// 1301 encodes as 0x95 0x0A (10 times 128 plus 21). Only 1301 and 1302 are
						// listed here.
						case 1301:
                            ProtoWriter.WriteInt32(((int)(1301)), dest);
							break;

						case 1302:
                            ProtoWriter.WriteInt32(((int)(1302)), dest);
							break;

						// 1321 stands alone between the gaps 1303 through 1320 and 1322 through
						// 1330.
						case 1321:
                            ProtoWriter.WriteInt32(((int)(1321)), dest);
							break;

						// 1331 through 1339 form a run. 1340 has no case, so the next accepted
						// value is 1341.
						case 1331:
                            ProtoWriter.WriteInt32(((int)(1331)), dest);
							break;

						case 1332:
                            ProtoWriter.WriteInt32(((int)(1332)), dest);
							break;

						case 1333:
                            ProtoWriter.WriteInt32(((int)(1333)), dest);
							break;

						case 1334:
                            ProtoWriter.WriteInt32(((int)(1334)), dest);
							break;

						case 1335:
                            ProtoWriter.WriteInt32(((int)(1335)), dest);
							break;

						case 1336:
                            ProtoWriter.WriteInt32(((int)(1336)), dest);
							break;

						case 1337:
                            ProtoWriter.WriteInt32(((int)(1337)), dest);
							break;

						case 1338:
                            ProtoWriter.WriteInt32(((int)(1338)), dest);
							break;

						case 1339:
                            ProtoWriter.WriteInt32(((int)(1339)), dest);
							break;

						// 1341 through 1344 form a run. 1345 through 1349 are not matched.
						case 1341:
                            ProtoWriter.WriteInt32(((int)(1341)), dest);
							break;

						case 1342:
                            ProtoWriter.WriteInt32(((int)(1342)), dest);
							break;

						case 1343:
                            ProtoWriter.WriteInt32(((int)(1343)), dest);
							break;

						case 1344:
                            ProtoWriter.WriteInt32(((int)(1344)), dest);
							break;

						// 1350 through 1353 form a run, then 1354 through 1359 are skipped.
						case 1350:
                            ProtoWriter.WriteInt32(((int)(1350)), dest);
							break;

						case 1351:
                            ProtoWriter.WriteInt32(((int)(1351)), dest);
							break;

						case 1352:
                            ProtoWriter.WriteInt32(((int)(1352)), dest);
							break;

						case 1353:
                            ProtoWriter.WriteInt32(((int)(1353)), dest);
							break;

						// 1360 through 1367 form a run. 1368 and 1369 are not matched.
						case 1360:
                            ProtoWriter.WriteInt32(((int)(1360)), dest);
							break;

						case 1361:
                            ProtoWriter.WriteInt32(((int)(1361)), dest);
							break;

						case 1362:
                            ProtoWriter.WriteInt32(((int)(1362)), dest);
							break;

						case 1363:
                            ProtoWriter.WriteInt32(((int)(1363)), dest);
							break;

						case 1364:
                            ProtoWriter.WriteInt32(((int)(1364)), dest);
							break;

						case 1365:
                            ProtoWriter.WriteInt32(((int)(1365)), dest);
							break;

						case 1366:
                            ProtoWriter.WriteInt32(((int)(1366)), dest);
							break;

						case 1367:
                            ProtoWriter.WriteInt32(((int)(1367)), dest);
							break;

						// 1370 through 1378 form a run. 1379 has no case before the 1380 run.
						case 1370:
                            ProtoWriter.WriteInt32(((int)(1370)), dest);
							break;

						case 1371:
                            ProtoWriter.WriteInt32(((int)(1371)), dest);
							break;

						case 1372:
                            ProtoWriter.WriteInt32(((int)(1372)), dest);
							break;

						case 1373:
                            ProtoWriter.WriteInt32(((int)(1373)), dest);
							break;

						case 1374:
                            ProtoWriter.WriteInt32(((int)(1374)), dest);
							break;

						case 1375:
                            ProtoWriter.WriteInt32(((int)(1375)), dest);
							break;

						case 1376:
                            ProtoWriter.WriteInt32(((int)(1376)), dest);
							break;

						case 1377:
                            ProtoWriter.WriteInt32(((int)(1377)), dest);
							break;

						case 1378:
                            ProtoWriter.WriteInt32(((int)(1378)), dest);
							break;

						// 1380 through 1394 run without holes. After them, 1395 through 1399 are
						// not matched.
						case 1380:
                            ProtoWriter.WriteInt32(((int)(1380)), dest);
							break;

						case 1381:
                            ProtoWriter.WriteInt32(((int)(1381)), dest);
							break;

						case 1382:
                            ProtoWriter.WriteInt32(((int)(1382)), dest);
							break;

						case 1383:
                            ProtoWriter.WriteInt32(((int)(1383)), dest);
							break;

						case 1384:
                            ProtoWriter.WriteInt32(((int)(1384)), dest);
							break;

						case 1385:
                            ProtoWriter.WriteInt32(((int)(1385)), dest);
							break;

						case 1386:
                            ProtoWriter.WriteInt32(((int)(1386)), dest);
							break;

						case 1387:
                            ProtoWriter.WriteInt32(((int)(1387)), dest);
							break;

						case 1388:
                            ProtoWriter.WriteInt32(((int)(1388)), dest);
							break;

						case 1389:
                            ProtoWriter.WriteInt32(((int)(1389)), dest);
							break;

						case 1390:
                            ProtoWriter.WriteInt32(((int)(1390)), dest);
							break;

						case 1391:
                            ProtoWriter.WriteInt32(((int)(1391)), dest);
							break;

						case 1392:
                            ProtoWriter.WriteInt32(((int)(1392)), dest);
							break;

						case 1393:
                            ProtoWriter.WriteInt32(((int)(1393)), dest);
							break;

						case 1394:
                            ProtoWriter.WriteInt32(((int)(1394)), dest);
							break;

						// 1400 encodes as 0xF8 0x0A (10 times 128 plus 120). Only 1400 through
						// 1402 are listed in this group.
						case 1400:
                            ProtoWriter.WriteInt32(((int)(1400)), dest);
							break;

						case 1401:
                            ProtoWriter.WriteInt32(((int)(1401)), dest);
							break;

						case 1402:
                            ProtoWriter.WriteInt32(((int)(1402)), dest);
							break;

						// 1410 and 1411 are the only values in this group. 1403 through 1409 and
						// 1412 through 1449 are not matched.
						case 1410:
                            ProtoWriter.WriteInt32(((int)(1410)), dest);
							break;

						case 1411:
                            ProtoWriter.WriteInt32(((int)(1411)), dest);
							break;

						// 1450 stands alone, and the list then jumps to 1471.
						case 1450:
                            ProtoWriter.WriteInt32(((int)(1450)), dest);
							break;

						// 1471 stands alone. The values around it, 1451 through 1470 and 1472
						// through 1499, are not matched.
						case 1471:
                            ProtoWriter.WriteInt32(((int)(1471)), dest);
							break;

						// 1500 stands alone, followed by another single value, 1551.
						case 1500:
                            ProtoWriter.WriteInt32(((int)(1500)), dest);
							break;

						// 1551 is a single value. 1552 through 1560 are not matched.
						case 1551:
                            ProtoWriter.WriteInt32(((int)(1551)), dest);
							break;

						// 1561 through 1563 form a run. 1564 through 1569 are skipped before the
						// last run.
						case 1561:
                            ProtoWriter.WriteInt32(((int)(1561)), dest);
							break;

						case 1562:
                            ProtoWriter.WriteInt32(((int)(1562)), dest);
							break;

						case 1563:
                            ProtoWriter.WriteInt32(((int)(1563)), dest);
							break;

						// 1570 starts the final run, which goes through 1589. 1570 encodes as 0xA2
						// 0x0C (12 times 128 plus 34).
						case 1570:
                            ProtoWriter.WriteInt32(((int)(1570)), dest);
							break;

						case 1571:
                            ProtoWriter.WriteInt32(((int)(1571)), dest);
							break;

						case 1572:
                            ProtoWriter.WriteInt32(((int)(1572)), dest);
							break;

						case 1573:
                            ProtoWriter.WriteInt32(((int)(1573)), dest);
							break;

						case 1574:
                            ProtoWriter.WriteInt32(((int)(1574)), dest);
							break;

						case 1575:
                            ProtoWriter.WriteInt32(((int)(1575)), dest);
							break;

						case 1576:
                            ProtoWriter.WriteInt32(((int)(1576)), dest);
							break;

						case 1577:
                            ProtoWriter.WriteInt32(((int)(1577)), dest);
							break;

						case 1578:
                            ProtoWriter.WriteInt32(((int)(1578)), dest);
							break;

						case 1579:
                            ProtoWriter.WriteInt32(((int)(1579)), dest);
							break;

						case 1580:
                            ProtoWriter.WriteInt32(((int)(1580)), dest);
							break;

						case 1581:
                            ProtoWriter.WriteInt32(((int)(1581)), dest);
							break;

						case 1582:
                            ProtoWriter.WriteInt32(((int)(1582)), dest);
							break;

						case 1583:
                            ProtoWriter.WriteInt32(((int)(1583)), dest);
							break;

						case 1584:
                            ProtoWriter.WriteInt32(((int)(1584)), dest);
							break;

						case 1585:
                            ProtoWriter.WriteInt32(((int)(1585)), dest);
							break;

						case 1586:
                            ProtoWriter.WriteInt32(((int)(1586)), dest);
							break;

						case 1587:
                            ProtoWriter.WriteInt32(((int)(1587)), dest);
							break;

						case 1588:
                            ProtoWriter.WriteInt32(((int)(1588)), dest);
							break;

						// 1589 is the largest value in the final run and encodes as 0xB5 0x0C.
						// Above it, only 7785 and 51003 are matched. Every negative number also
						// falls to the default branch, because none is listed.
						case 1589:
                            ProtoWriter.WriteInt32(((int)(1589)), dest);
							// Only listed values get this far, so if control leaves the switch,
							// field 1 was written in full, with its header and value. The method
							// then closes this block and moves on to the item list.
							break;

						default:
							// Every number not listed above ends here and raises protobuf-net's
							// enum exception naming the value, so a code this switch does not list
							// never reaches the client silently.
							ProtoWriter.ThrowEnumException(dest, (object)(tryEnum_0));
							// ThrowEnumException throws, so this break is never reached at run
							// time. C# still needs it to end the default section, because the
							// compiler cannot see that the call does not return.
							break;
						}
					}
                }
                #endregion
				}
            }
            #endregion
            #region Writer (Repeated)
            // Both a null list and an empty list write nothing for field 2, so the reader cannot
            // tell the two apart.
            if ((((nil.item) != (null))))
            {
                // This T0 is a new local. The earlier T0 belonged to a block that has already
                // closed, so the name can be reused. Reading nil.item once means the loop works on
                // a single list reference.
                List<ProtoCmd.CompassItem> T0 = nil.item;
                // The count is read once before the loop, and each pass indexes T0 directly.
                int i0 = T0.Count;
                // The loop runs from 0 up to the count captured before it. For a list of three
                // items, i1 takes 0, 1 and 2, and each pass writes one field-2 record. Because i0
                // is not read again, the bound stays fixed for the whole loop.
                for(int i1 = ((int)(0)); i1 < i0; i1++) {
                #region Field # 2.
                {
                    // Each prize is its own length-delimited field-2 record, not one packed block.
                    // The tag is (2 << 3) | 2 = 0x12, and it is repeated for every element, so
                    // three items produce three 0x12 headers.
                    ProtoWriter.WriteFieldHeader((2), (WireType.String), dest);
                    {
                        // The element is fetched by index and handed whole to the nested writer.
                        // Its fields are written inside the field-2 record, not here.
                        ProtoCmd.CompassItem __item0 = T0[i1];
                        // StartSubItem and EndSubItem must bracket the nested write as a pair. The
                        // token is what lets the writer fill in the nested message's length once
                        // its body is known.
                        SubItemToken __token0 = (ProtoWriter.StartSubItem((object)(__item0), dest));
                        // The static type CompassItem selects the CompassItem overload of Write,
                        // not this method.
                        DTOSerializer.Write(__item0, dest);
                        // Closing the token after the CompassItem Write returns places the length
                        // prefix in front of exactly that item's bytes. Skipping this call, or
                        // calling it before the inner write, would leave the next field-2 header
                        // or the extension data misframed.
                        ProtoWriter.EndSubItem(__token0, dest);
                    }
                }
                #endregion
                }
            }
            #endregion
            // Extension data is appended after all known fields, so any unrecognised fields held
            // on the instance are written out again in their original form at the end of the
            // message.
            ProtoWriter.AppendExtensionData((IExtensible)(nil), dest);
    }
}
