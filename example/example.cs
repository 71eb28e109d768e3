/*
 * Damages a rock of args[0] sections by args[1] and prints each recorded RPC; a third argument
 * leaves no local player.
 */
#:project ../src/SeleniumMineBoom.csproj
#:property PublishAot=false
new SeleniumMineBoom.SeleniumPlugin();
if (args.Length < 3) Player.m_localPlayer = new();
var rock = new MineRock5(int.Parse(args[0]));
rock.Damage(new HitData { m_damage = { m_damage = float.Parse(args[1]) } });
rock.m_nview.m_sent.ForEach(Console.WriteLine);
