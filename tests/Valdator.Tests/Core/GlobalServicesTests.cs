using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Valdator.Globalization;
using Xunit;

namespace Valdator.Tests.Core;

/// <summary>DIContainer is static, so everything that reads it runs in this one class.</summary>
public class GlobalServicesTests : IDisposable
{
    public interface IGreeter { string Name { get; } }
    public class Greeter : IGreeter { public string Name { get; set; } }
    public class OtherGreeter : IGreeter { public string Name => "other"; }

    public GlobalServicesTests() => DIContainer.Reset();
    public void Dispose() => DIContainer.Reset();

    [Fact]
    public void InstancesAndFactoriesResolveAndAMissingRegistrationThrows()
    {
        var first = new Greeter { Name = "first" };
        DIContainer.ServiceRegistrar.Register<IGreeter, Greeter>(first);
        DIContainer.ServiceRegistrar.Register<IGreeter, Greeter>(new Greeter { Name = "second" });
        Assert.Same(first, DIContainer.Instance.Get<IGreeter>());
        Assert.ThrowsAny<Exception>(() => DIContainer.ServiceRegistrar.Register<IGreeter, OtherGreeter>(new OtherGreeter()));

        int made = 0;
        DIContainer.ServiceRegistrar.Register<IResourceStore, Store>(_ => { made++; return new Store(); });
        Assert.Same(DIContainer.Instance.Get<IResourceStore>(), DIContainer.Instance.Get<IResourceStore>());
        Assert.Equal(1, made);

        var missing = Assert.Throws<KeyNotFoundException>(() => DIContainer.Instance.Get<IServiceProvider>());
        Assert.Contains(typeof(IServiceProvider).FullName, missing.Message);
    }

    [Fact]
    public void AServiceCollectionRegistersAndItsProviderResolves()
    {
        var services = new ServiceCollection();
        DIContainer.InitWithServiceCollection(services);
        DIContainer.ServiceRegistrar.Register<IGreeter, OtherGreeter>(_ => new OtherGreeter());
        DIContainer.InitWithServiceProvider(services.BuildServiceProvider());

        Assert.Equal("other", DIContainer.Instance.Get<IGreeter>().Name);
        Assert.Throws<InvalidOperationException>(() => DIContainer.Instance.Get<IResourceStore>());
    }

    [TypeConverter(typeof(GlobalEnumConverter))]
    public enum Kind
    {
        [GlobalDescription("Kind_Spot")]
        Spot,
        Plain
    }

    public class Model
    {
        [GlobalDisplayName("Text.Model.Kind")]
        [GlobalCategory("Category.Main")]
        public Kind Kind { get; set; }
    }

    public class Store : IResourceStore
    {
        public event EventHandler LanguageChanged { add { } remove { } }
        public string Language { get; set; } = "nl";
        public string Get(string key) => "nl:" + key;
        public string GetSafe(string key) => Get(key);
        public string GetSafe(string key, string language) => language + ":" + key;
        public string GetSafeFormat(string key, params object[] args) => string.Format(Get(key), args);
    }

    [Fact]
    public void PropertiesAndEnumValuesShowTheRegisteredStoresText()
    {
        DIContainer.ServiceRegistrar.Register<IResourceStore, Store>(new Store());
        var property = TypeDescriptor.GetProperties(typeof(Model))[nameof(Model.Kind)];

        Assert.Equal("nl:Text.Model.Kind", property.DisplayName);
        Assert.Equal("nl:Category.Main", property.Category);
        Assert.Equal("nl:Kind_Spot", property.Converter.ConvertToString(Kind.Spot));
        Assert.Equal("Plain", property.Converter.ConvertToString(Kind.Plain));
        Assert.Equal(Kind.Spot, property.Converter.ConvertFromString("nl:Kind_Spot"));
        Assert.Equal(Kind.Plain, property.Converter.ConvertFromString("Plain"));
    }
}
