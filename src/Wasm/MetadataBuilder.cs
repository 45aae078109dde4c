/*
 * Declares a group of internal static classes, each holding one or more private static void
 * methods that share one parameter list (object instance, object value, nullable
 * DependencyPropertyValuePrecedences) and have an empty body. A call returns at once without
 * reading its arguments or changing anything. The classes hold no fields, and no method calls
 * another, so they share no state and need no call order. Every method is marked NoInlining, so
 * the runtime keeps each one as a real method with its own entry point instead of copying its body
 * into a caller.
 */
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml;

namespace SkiaSamples.Wasm
{
	/// <summary>
	/// A static class cannot be instantiated, so the instance argument of each method here is
	/// always supplied by the caller and never refers to this class. Each of the six method names
	/// occurs once in this class, so a reflection lookup by name alone finds exactly one match.
	/// </summary>
	internal static class MetadataBuilder_414
	{
		/// <summary>
		/// Without NoInlining, the JIT could inline this empty body into a caller and the call
		/// would disappear entirely. With it, the call stays a real call that shows up in stack
		/// traces and can be found as a separate method.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// The nullable precedence lets a caller pass either null or a concrete precedence value.
		/// The body never reads it, so both inputs behave identically and neither can throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// Because value is typed object, a caller passing a bool or any other struct boxes it at
		/// the call site. That allocation happens in the caller even though this body ignores the
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetIsEnabled(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// Being private, this method can be reached from outside the class only through
		/// reflection. Such a lookup needs the nonpublic and static binding flags and would depend
		/// on this exact name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetKey(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetModifiers(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// A null instance, null value and null precedence together still return normally, because
		/// nothing is dereferenced or cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetScopeOwner(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// SetDataContext and SetTemplatedParent also appear in the class above. Since each class is
	/// its own scope, the names don't collide, but a reflection lookup must start from the right
	/// declaring type to get this copy.
	/// </summary>
	internal static class MetadataBuilder_416
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// The parameter list matches every other method in the file, so a single delegate type
		/// taking (object, object, nullable precedence) could point at any of them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetAccessKey(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetCommand(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDescription(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetIconSource(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// An empty collection, a null or a single item all lead to the same outcome here: nothing
		/// is read, stored or enumerated.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetKeyboardAccelerators(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetLabel(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// The order in which classes are declared has no effect on behaviour, so placing this class
	/// after the one above changes nothing at runtime.
	/// </summary>
	internal static class MetadataBuilder_415
	{
		/// <summary>
		/// This is the only method in the class, so a name-only reflection lookup is unambiguous.
		/// Adding a second overload named SetKind would make Type.GetMethod(name, flags) throw
		/// AmbiguousMatchException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetKind(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// The two methods here are independent: no field links them, so calling one never influences
	/// what the other does.
	/// </summary>
	internal static class MetadataBuilder_418
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetCompositionBrush(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetFallbackColor(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Five setters share this class, but with no fields none of them retains its value, so the
	/// order of calls makes no difference.
	/// </summary>
	internal static class MetadataBuilder_417
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetAlwaysUseFallback(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetBackgroundSource(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTintColor(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// A numeric argument such as a double arrives boxed as object. Out-of-range values like -1
		/// or 2 are neither clamped nor rejected, because the body never inspects them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTintOpacity(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTintTransitionDuration(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// This class holds only the DataContext and TemplatedParent pair, and the same two-method
	/// shape recurs in several later classes.
	/// </summary>
	internal static class MetadataBuilder_420
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Five methods with the common signature; each returns immediately whatever boxed struct or
	/// reference is passed as value.
	/// </summary>
	internal static class MetadataBuilder_419
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetSweepDirection(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetSize(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetRotationAngle(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoint(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetIsLargeArc(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Point1, Point2 and Point3 are three separate methods rather than one indexed setter, and
	/// calling one leaves the other two untouched.
	/// </summary>
	internal static class MetadataBuilder_421
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoint1(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoint2(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoint3(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Same two-method shape as the earlier DataContext and TemplatedParent classes, and equally
	/// free of fields.
	/// </summary>
	internal static class MetadataBuilder_423
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Same two-method shape again; each copy is a distinct method with its own metadata entry
	/// despite identical names and bodies.
	/// </summary>
	internal static class MetadataBuilder_426
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// None of the nine transform-related setters here stores anything, so for example a call to
	/// SetScaleX followed by SetScaleY leaves no combined state behind.
	/// </summary>
	internal static class MetadataBuilder_424
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetCenterX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetCenterY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetRotation(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetScaleX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetScaleY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetSkewX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetSkewY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTranslateX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTranslateY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Three independent setters; passing RadiusX and RadiusY in either order gives the same
	/// (empty) result.
	/// </summary>
	internal static class MetadataBuilder_427
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetCenter(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetRadiusX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetRadiusY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Like the class further down with SetFillRule and SetFigures, this pairs a fill-rule setter
	/// with a collection setter, but the two classes are separate types.
	/// </summary>
	internal static class MetadataBuilder_429
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetFillRule(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetChildren(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Four methods: two specific to this class and the recurring DataContext and TemplatedParent
	/// pair, each name unique within the class.
	/// </summary>
	internal static class MetadataBuilder_430
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetColor(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetOffset(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// All four alignment and image setters accept any object, including values of the wrong type,
	/// without a cast that could throw.
	/// </summary>
	internal static class MetadataBuilder_431
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetAlignmentX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetAlignmentY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetStretch(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetImageSource(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Three methods with the same signature and the same immediate return.
	/// </summary>
	internal static class MetadataBuilder_432
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetUseTargetSize(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// This class and the next one declare the same two names in opposite order. Declaration order
	/// inside a class affects neither behaviour nor reflection lookup by name.
	/// </summary>
	internal static class MetadataBuilder_433
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetStartPoint(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetEndPoint(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Counterpart of the class above with EndPoint declared first; the two classes stay distinct
	/// types with separate method handles.
	/// </summary>
	internal static class MetadataBuilder_434
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetEndPoint(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetStartPoint(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	internal static class MetadataBuilder_435
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoint(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Another DataContext and TemplatedParent pair with no fields, so concurrent calls cannot
	/// interfere, since nothing is written.
	/// </summary>
	internal static class MetadataBuilder_437
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// A single setter; any matrix value is boxed by the caller and ignored here.
	/// </summary>
	internal static class MetadataBuilder_436
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetProjectionMatrix(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	internal static class MetadataBuilder_438
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetMatrix(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Six methods, the widest mix in this group. A null Segments argument and an empty collection
	/// are handled identically, because neither is touched.
	/// </summary>
	internal static class MetadataBuilder_439
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetStartPoint(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetSegments(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetIsFilled(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetIsClosed(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	internal static class MetadataBuilder_441
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetFillRule(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetFigures(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Twelve setters covering rotation centre, global offset, local offset, rotation and
	/// projection matrix. There are no fields tying them together, so setting one axis has no
	/// effect on the others.
	/// </summary>
	internal static class MetadataBuilder_443
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetCenterOfRotationX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetCenterOfRotationY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetCenterOfRotationZ(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetGlobalOffsetX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetGlobalOffsetY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetGlobalOffsetZ(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetLocalOffsetX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetLocalOffsetY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetLocalOffsetZ(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetProjectionMatrix(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetRotationX(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetRotationY(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetRotationZ(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// This class and the next two each declare a single SetPoints. Only the declaring type tells
	/// them apart, so reflection must target the correct class.
	/// </summary>
	internal static class MetadataBuilder_444
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoints(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	internal static class MetadataBuilder_445
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoints(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	internal static class MetadataBuilder_446
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoints(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// Two independent setters; as elsewhere, both return without reading instance, value or
	/// precedence.
	/// </summary>
	internal static class MetadataBuilder_447
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoint1(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetPoint2(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}

	/// <summary>
	/// The last class holds one setter, so a name-only lookup for SetRect within it resolves to
	/// exactly this method.
	/// </summary>
	internal static class MetadataBuilder_448
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		static private void SetRect(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
