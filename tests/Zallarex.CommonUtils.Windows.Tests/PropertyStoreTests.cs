/*
 * Checks a property store base: a default comes back before any set, a change raises
 * PropertyChanged through a replaceable dispatcher delegate, and a wrong-type read throws.
 */
using System;
using System.Collections.Generic;
using Xunit;
using Zallarex.CommonUtils.Windows;

public class PropertyStoreTests
{
    class Settings : FileSetProjectManager
    {
        public int Count { get => GetValue(7); set => SetValue(value); }
        public string Stored => GetValue<string>(null, nameof(Count));
    }

    [Fact]
    public void StoresValuesAndNotifiesThroughTheDispatcher()
    {
        var settings = new Settings();
        Assert.Equal(7, settings.Count);
        var seen = new List<string>();
        settings.PropertyChanged += (sender, e) => seen.Add(e.PropertyName + "=" + settings.Count);
        settings.Count = 3;
        Assert.Equal(new[] { "Count=3" }, seen);

        Action held = null;
        // A dispatcher that only stores the action holds back the notification until held() runs
        // it.
        settings.namesList = action => held = action;
        settings.Count = 4;
        Assert.Single(seen);
        held();
        Assert.Equal(new[] { "Count=3", "Count=4" }, seen);

        // Count is stored as an int, so reading it as a string throws InvalidCastException.
        Assert.Throws<InvalidCastException>(() => settings.Stored);
    }
}
