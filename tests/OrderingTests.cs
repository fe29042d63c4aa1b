/*
 * Checks the IComparable orderings of several model types by listing instances in their expected
 * ascending order and letting InOrder compare every pair of them. Two further facts cover
 * GridPathIterator rejecting a path of one point and GridBounds.Encapsulate growing a bounds to
 * cover another.
 */
using System;
using System.Collections.Generic;
using WestModel;
using Xunit;

public class OrderingTests
{
    // Each item sorts before every later one, and the other way round after it.
    static void InOrder<T>(params T[] items) where T : IComparable<T>
    {
        // Every pair with i below j is checked, so n items give n(n-1)/2 pairs and three items
        // give three. A wrong sign in either direction fails with the type name and both indices.
        for (int i = 0; i < items.Length; i++)
            for (int j = i + 1; j < items.Length; j++)
                Assert.True(items[i].CompareTo(items[j]) < 0 && items[j].CompareTo(items[i]) > 0, $"{typeof(T).Name} {i} < {j}");
    }

    /// <summary>
    /// Label defaults to null, which gives the unlabelled release. The ordering test expects it to
    /// sort after the alpha and beta forms of the same numbers.
    /// </summary>
    static SemVer Version(int major, int minor, int patch, string label = null) =>
        new SemVer(null) { Major = major, Minor = minor, Patch = patch, Label = label };

    [Fact]
    public void PathIteratorRefusesFewerThanTwoPoints()
    {
        var error = Assert.Throws<ArgumentException>(() => new GridPathIterator(new List<GridPosition> { new GridPosition(1, 1) }));
        Assert.Equal("path", error.ParamName);

        new GridPathIterator(new List<GridPosition> { new GridPosition(0, 0), new GridPosition(3, 4) });
    }

    [Fact]
    public void EncapsulateCoversBothBounds()
    {
        var bounds = new GridBounds(0, 0, 4, 4);

        bounds.Encapsulate(new GridBounds(2, -1, 5, 2));

        // The second bounds spans x 2 to 7 and y -1 to 1. Their union runs x 0 to 7 and y -1 to 4,
        // which gives width 7 and height 5.
        Assert.Equal((0, -1, 7, 5), (bounds.x, bounds.y, bounds.w, bounds.h));
    }

    [Fact]
    public void ComparablesOrderByTheirFieldsInTurn()
    {
        // Patch 10 sorts after patch 3, so the numbers are compared as numbers and not as text.
        InOrder(Version(1, 2, 3, "alpha"), Version(1, 2, 3, "beta"), Version(1, 2, 3), Version(1, 2, 10), Version(1, 10, 0), Version(2, 0, 0));
        // CreateTime decides first, so 1 with CardId b sorts before 2 with CardId a. CardId only
        // settles the tie at 2.
        InOrder(new TroopCard { CreateTime = 1, CardId = "b" }, new TroopCard { CreateTime = 2, CardId = "a" }, new TroopCard { CreateTime = 2, CardId = "b" });
        // Amount 9 with no capacity sorts before the same amount with capacity 2. The Goods entry
        // sorts after every Coins entry whatever its amount, so Type is compared first.
        InOrder(new StorageModel { Type = CurrencyType.Coins, Amount = 5, Capacity = 1 }, new StorageModel { Type = CurrencyType.Coins, Amount = 9 },
            new StorageModel { Type = CurrencyType.Coins, Amount = 9, Capacity = 2 }, new StorageModel { Type = CurrencyType.Goods });
        InOrder(new SplashDamageTarget { DistanceMultiplier = new FixedPoint { Value = 1 } }, new SplashDamageTarget { DistanceMultiplier = new FixedPoint { Value = 2 } });
        InOrder(new WestModel.RecruitCard { CardId = "a", Count = 5 }, new WestModel.RecruitCard { CardId = "b", Count = 1 }, new WestModel.RecruitCard { CardId = "b", Count = 2 });
        // Cost decides first; at equal cost Sheriff is expected before Deputy.
        InOrder(new DefendingCharacter { deploymentCost = 1, characterType = CharacterType.Outlaw },
            new DefendingCharacter { deploymentCost = 2, characterType = CharacterType.Sheriff }, new DefendingCharacter { deploymentCost = 2, characterType = CharacterType.Deputy });
    }
}
