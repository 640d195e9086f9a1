// The game's part: starts the mod in src/, then holds its tongs in players' off hands.
using metaltongsdurability;
using Vintagestory.API.Client;
using Vintagestory.API.Common;
using Vintagestory.API.Config;
using Vintagestory.API.Server;
using Vintagestory.API.Util;

// Loads the mod's info and language entries, starts the mod system as server and then as client,
// and puts the patched tongs in the left hand of each of two players. Each argument sets one
// player's right-hand stack, runs one idle tick of the tongs and prints their durability and idle
// animation.
var info = JsonUtil.FromFile<ModInfo>("src/modinfo.json");
var assets = $"src/assets/{info.ModID}/";
foreach (var entry in JsonUtil.FromFile<Dictionary<string, string>>(assets + "lang/en.json"))
    Lang.Entries[info.ModID + ":" + entry.Key] = entry.Value;

var system = new metaltongsdurabilityModSystem { Mod = new Mod { Info = info } };
var server = new CoreApi("Server");
system.Start(server);
system.StartServerSide(server);
var client = new CoreApi("Client");
system.Start(client);
system.StartClientSide(client);

var tongsType = JsonUtil.FromFile<Dictionary<string, object>[]>(assets + "patches/tongs.json")
    .ToDictionary(op => $"{op["path"]}", op => $"{op["value"]}");
// The class is looked up in the static registry that RegisterItemClass fills, so the Start calls
// above must run first.
var tongs = (Item)Activator.CreateInstance(ICoreAPI.ItemClasses[tongsType["/class"]]);
EntityPlayer[] players = [new(), new()];
foreach (var p in players) p.LeftHandItemSlot.Itemstack = new ItemStack { Collectible = tongs, Durability = int.Parse(tongsType["/durability"]) };
foreach (var arg in args)
{
    // A leading '+' picks the second player, and int.Parse still reads "+5" as id 5. An argument
    // without exactly one ':' empties the right hand.
    var player = players[arg[0] == '+' ? 1 : 0];
    var offhand = player.LeftHandItemSlot;
    player.RightHandItemSlot.Itemstack = arg.Split(':') is [var id, var heat]
        ? new ItemStack { Collectible = new Item(), Id = int.Parse(id), Temperature = int.Parse(heat) } : null;
    if (!offhand.Empty) tongs.OnHeldIdle(offhand, player);
    Console.WriteLine($"{arg}: tongs durability {offhand.Itemstack?.Durability ?? 0}, animation "
        + (tongs.GetHeldTpIdleAnimation(offhand, player, EnumHand.Left) ?? "default"));
}

record CoreApi(string Side) : ICoreServerAPI, ICoreClientAPI;
