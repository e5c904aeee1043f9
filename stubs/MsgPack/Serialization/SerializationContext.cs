// Stand-in for MsgPack.Cli (MsgPack.Serialization.SerializationContext): hands out serializers. A type's generated
// serializer (a non-abstract MessagePackSerializer<T> subclass with a (SerializationContext) constructor in any loaded
// assembly, e.g. the game's Elsavio.MessagePackSerializers) wins; otherwise a built-in one is made. Cached per type and
// enum/DateTime method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MsgPack.Serialization
{
	public class SerializationContext
	{
		static readonly SerializationContext _default = new SerializationContext();

		public static SerializationContext Default => _default;

		readonly object _lock = new object();
		readonly Dictionary<(Type, object), object> _cache = new Dictionary<(Type, object), object>();
		readonly HashSet<(Type, object)> _building = new HashSet<(Type, object)>();
		readonly HashSet<Assembly> _scanned = new HashSet<Assembly>();
		readonly Dictionary<Type, Type> _generated = new Dictionary<Type, Type>();

		public EnumSerializationMethod EnumSerializationMethod { get; set; } = EnumSerializationMethod.ByName;

		public DateTimeConversionMethod DefaultDateTimeConversionMethod { get; set; } = DateTimeConversionMethod.Native;

		public MessagePackSerializer<T> GetSerializer<T>() => GetSerializer<T>(null);

		// providerParameter: a PolymorphismSchema (always null here), an EnumSerializationMethod for enums, or a
		// DateTimeConversionMethod for DateTimes.
		public MessagePackSerializer<T> GetSerializer<T>(object providerParameter)
		{
			var key = (typeof(T), Normalize(typeof(T), providerParameter));
			lock (_lock)
			{
				if (_cache.TryGetValue(key, out var found)) return (MessagePackSerializer<T>)found;
				// A type that reaches itself through its members gets a serializer resolved on first use.
				if (_building.Contains(key)) return new LazySerializer<T>(this, key.Item2);
				_building.Add(key);
				try
				{
					var created = (MessagePackSerializer<T>)Create(typeof(T), key.Item2);
					_cache[key] = created;
					return created;
				}
				finally
				{
					_building.Remove(key);
				}
			}
		}

		public IMessagePackSingleObjectSerializer GetSerializer(Type targetType) => GetSerializer(targetType, null);

		public IMessagePackSingleObjectSerializer GetSerializer(Type targetType, object providerParameter)
		{
			if (targetType == null) throw new ArgumentNullException(nameof(targetType));
			var method = typeof(SerializationContext).GetMethods()
				.Single(m => m.Name == nameof(GetSerializer) && m.IsGenericMethodDefinition && m.GetParameters().Length == 1);
			try
			{
				return (IMessagePackSingleObjectSerializer)method.MakeGenericMethod(targetType).Invoke(this, new[] { providerParameter });
			}
			catch (TargetInvocationException ex) when (ex.InnerException != null)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
		}

		object Normalize(Type type, object providerParameter)
		{
			var core = Nullable.GetUnderlyingType(type) ?? type;
			while (core.IsArray) core = core.GetElementType();
			if (core.IsEnum)
				return providerParameter is EnumSerializationMethod e ? e : EnumSerializationMethod;
			if (core == typeof(DateTime))
				return providerParameter is DateTimeConversionMethod d ? d : DefaultDateTimeConversionMethod;
			return null;
		}

		object Create(Type type, object providerParameter)
		{
			var generated = FindGenerated(type);
			if (generated != null)
			{
				if (providerParameter is EnumSerializationMethod method)
				{
					var withMethod = generated.GetConstructor(new[] { typeof(SerializationContext), typeof(EnumSerializationMethod) });
					if (withMethod != null) return Construct(withMethod, this, method);
				}
				return Construct(generated.GetConstructor(new[] { typeof(SerializationContext) }), this);
			}

			var scalar = BuiltIns.CreateScalar(this, type);
			if (scalar != null) return scalar;
			if (type == typeof(DateTime)) return BuiltIns.CreateDateTime(this, (DateTimeConversionMethod)providerParameter);
			if (type.IsEnum)
				return Make(typeof(EnumSerializer<>), new[] { type }, this, (EnumSerializationMethod)providerParameter);
			var underlying = Nullable.GetUnderlyingType(type);
			if (underlying != null)
			{
				var inner = typeof(SerializationContext).GetMethods()
					.Single(m => m.Name == nameof(GetSerializer) && m.IsGenericMethodDefinition && m.GetParameters().Length == 1)
					.MakeGenericMethod(underlying).Invoke(this, new[] { providerParameter });
				return Make(typeof(NullableSerializer<>), new[] { underlying }, this, inner);
			}
			if (type.IsArray && type.GetArrayRank() == 1)
				return Make(typeof(ArraySerializer<>), new[] { type.GetElementType() }, this, providerParameter);
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
				return Make(typeof(ListSerializer<>), type.GetGenericArguments(), this, providerParameter);
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
				return Make(typeof(DictionarySerializer<,>), type.GetGenericArguments(), this, providerParameter);
			if (!type.IsAbstract && !type.IsInterface && type.GetConstructor(Type.EmptyTypes) != null)
				return Make(typeof(ReflectionObjectSerializer<>), new[] { type }, this);
			throw new SerializationException("No serializer for type '" + type + "'.");
		}

		static object Make(Type generic, Type[] arguments, params object[] constructorArguments) =>
			Construct(generic.MakeGenericType(arguments).GetConstructors(BindingFlags.Public | BindingFlags.Instance).Single(), constructorArguments);

		static object Construct(ConstructorInfo constructor, params object[] arguments)
		{
			try
			{
				return constructor.Invoke(arguments);
			}
			catch (TargetInvocationException ex) when (ex.InnerException != null)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
		}

		// Scans assemblies loaded since the last look (only those that can see this runtime) for generated serializers.
		Type FindGenerated(Type target)
		{
			// MsgPack.Cli itself does not search loaded assemblies like this: it uses the
			// serializers registered with the context and builds any other one on its own. Here, a
			// generated class is picked up merely because its assembly is loaded.
			var runtime = typeof(SerializationContext).Assembly;
			var runtimeName = runtime.GetName().Name;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (!_scanned.Add(assembly) || assembly == runtime || assembly.IsDynamic) continue;
				if (!assembly.GetReferencedAssemblies().Any(n => n.Name == runtimeName)) continue;
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException ex)
				{
					types = ex.Types.Where(t => t != null).ToArray();
				}
				foreach (var type in types.OrderBy(t => t.FullName, StringComparer.Ordinal))
				{
					if (type.IsAbstract || type.ContainsGenericParameters) continue;
					if (type.GetConstructor(new[] { typeof(SerializationContext) }) == null) continue;
					for (var b = type.BaseType; b != null; b = b.BaseType)
					{
						if (b.IsGenericType && b.GetGenericTypeDefinition() == typeof(MessagePackSerializer<>))
						{
							var serialized = b.GetGenericArguments()[0];
							if (!_generated.ContainsKey(serialized)) _generated[serialized] = type;
							break;
						}
					}
				}
			}
			return _generated.TryGetValue(target, out var found) ? found : null;
		}

		sealed class LazySerializer<T> : MessagePackSerializer<T>
		{
			readonly object _providerParameter;
			MessagePackSerializer<T> _target;

			public LazySerializer(SerializationContext context, object providerParameter) : base(context)
			{
				_providerParameter = providerParameter;
			}

			MessagePackSerializer<T> Target => _target ??= OwnerContext.GetSerializer<T>(_providerParameter);

			protected override void PackToCore(Packer packer, T objectTree) => Target.PackTo(packer, objectTree);

			protected override T UnpackFromCore(Unpacker unpacker) => Target.UnpackFrom(unpacker);
		}
	}
}
