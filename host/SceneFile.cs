// The start's scene file: objects with their components' serialized fields, the frames to run, and what the engine does at the named frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityGame.Host
{
    /// <summary>
    /// Turns one scene JSON into live objects and replays it. Load resets the engine and runs
    /// Build, and Play then steps the frames and applies the events, whose object names Find
    /// resolves through _Objects.
    /// </summary>
    public class SceneFile
    {
        /// <summary>
        /// Lets Field reach private serialized fields as well as public ones.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private readonly JsonElement _Root;
        /// <summary>
        /// Keyed by object name. A name listed twice maps to the later object, which then gets the
        /// tag, components and fields of both entries, while the earlier object is left bare and
        /// inactive.
        /// </summary>
        private readonly Dictionary<string, GameObject> _Objects = new Dictionary<string, GameObject>();
        /// <summary>
        /// Set by Press and cleared by Release, so Release can send up to the object the touch
        /// began on wherever the touch ends.
        /// </summary>
        private GameObject _Pressed;

        private SceneFile(JsonElement root)
        {
            _Root = root;
        }

        /// <summary>Reads the scene and builds its objects, inactive, as a scene load does before it wakes them.</summary>
        public static SceneFile Load(string path, string saveFolder = null)
        {
            Engine.Reset();
            // With no folder given, the save folder sits beside the scene: /games/level.json gives
            // /games/level.save.
            Application.persistentDataPath = saveFolder ?? Path.ChangeExtension(Path.GetFullPath(path), ".save");
            Directory.CreateDirectory(Application.persistentDataPath);
            var scene = new SceneFile(JsonDocument.Parse(File.ReadAllText(path)).RootElement);
            scene.Build();
            return scene;
        }

        /// <summary>
        /// Builds in four passes so that references can point forward in the list. Every object
        /// exists before any parent or field names it, and every component exists before any field
        /// is filled, since a field may hold another object's component. Activation comes last, so
        /// components wake with their fields already set.
        /// </summary>
        private void Build()
        {
            var objects = Items("objects").ToList();
            foreach (var o in objects)
            {
                var go = new GameObject(o.GetProperty("name").GetString());
                go.SetActive(false);
                _Objects[go.name] = go;
            }
            foreach (var o in objects)
            {
                var go = _Objects[o.GetProperty("name").GetString()];
                if (o.TryGetProperty("tag", out var tag)) go.tag = tag.GetString();
                // Passing false for worldPositionStays keeps the local transform, so the position
                // below is relative to the parent.
                if (o.TryGetProperty("parent", out var parent)) go.transform.SetParent(Find(parent.GetString()).transform, false);
                if (o.TryGetProperty("position", out var position)) go.transform.localPosition = (Vector3)Value(position, typeof(Vector3));
                foreach (var c in Items(o, "components")) go.AddComponent(TypeOf(c.GetProperty("type").GetString()));
            }
            foreach (var o in objects)
            {
                var go = _Objects[o.GetProperty("name").GetString()];
                foreach (var c in Items(o, "components"))
                    if (c.TryGetProperty("fields", out var fields))
                        Fill(go.GetComponent(TypeOf(c.GetProperty("type").GetString())), fields);
            }
            foreach (var o in objects)
                _Objects[o.GetProperty("name").GetString()].SetActive(!o.TryGetProperty("active", out var active) || active.GetBoolean());
        }

        /// <summary>Runs the frames, doing at each named frame what the engine would do there, and prints the state.</summary>
        public void Play(TextWriter output)
        {
            var frames = _Root.TryGetProperty("frames", out var f) ? f.GetInt32() : 60;
            var prints = Items("print").Select(p => p.GetInt32()).ToHashSet();
            var events = Items("events").ToList();
            // The events of frame n run after Engine.Frame for that step and before its print, so
            // a print shows the state after them.
            for (var frame = 1; frame <= frames; frame++)
            {
                Engine.Frame();
                // Events that share a frame run in file order. An event whose frame lies outside 1
                // to frames never runs, and an event with no "frame" throws on the first step.
                foreach (var e in events.Where(e => e.GetProperty("frame").GetInt32() == frame)) Do(e, output);
                if (prints.Contains(frame)) Print(output);
            }
            // Prints the end state unless the final frame already did. With frames set to 0 the
            // loop is skipped, so listing 0 in print suppresses the only print.
            if (!prints.Contains(frames)) Print(output);
        }

        private void Do(JsonElement e, TextWriter output)
        {
            var what = e.GetProperty("do").GetString();
            // A missing "object" leaves o undefined and logs nothing after the action;
            // o.GetString() then throws for the contact events.
            output.WriteLine($"[frame {Time.frameCount}] {what} {(e.TryGetProperty("object", out var o) ? o.GetString() : "")}");
            switch (what)
            {
                case "TriggerEnter":
                case "TriggerExit":
                    Find(o.GetString()).SendMessage("On" + what + "2D", Find(e.GetProperty("other").GetString()).GetComponent<Collider2D>());
                    break;
                case "CollisionEnter":
                case "CollisionExit":
                    Find(o.GetString()).SendMessage("On" + what + "2D", new Collision2D(Find(e.GetProperty("other").GetString()).GetComponent<Collider2D>(), Find(o.GetString()).GetComponent<Collider2D>()));
                    break;
                case "PointerDown":
                case "PointerMove":
                case "PointerUp":
                    // Every pointer event needs a position of two or three numbers.
                    Input.mousePosition = (Vector3)Value(e.GetProperty("position"), typeof(Vector3));
                    if (what != "PointerMove") Input.SetMouseButton(0, what == "PointerDown");
                    // With no "object" the pointer hits nothing: the input state still changes,
                    // Press records no target, and Release still ends the previous press.
                    var target = o.ValueKind == JsonValueKind.String ? Find(o.GetString()) : null;
                    target?.SendMessage(what == "PointerDown" ? "OnMouseDown" : what == "PointerUp" ? "OnMouseUp" : "OnMouseDrag");
                    if (what == "PointerDown") Press(target);
                    else if (what == "PointerUp") Release(target);
                    break;
                case "Quit":
                    Engine.Quit();
                    break;
                default:
                    throw new SceneException("unknown event " + what);
            }
        }

        /// <summary>What the EventSystem gives the UI object under a touch as it begins: enter, then down.</summary>
        private void Press(GameObject target)
        {
            ExecuteEvents.Execute(target, new PointerEventData(EventSystem.current), ExecuteEvents.pointerEnterHandler);
            _Pressed = target;
            ExecuteEvents.Execute(target, new PointerEventData(EventSystem.current) { pointerPress = target }, ExecuteEvents.pointerDownHandler);
        }

        /// <summary>
        /// As the touch ends: the pressed object gets up (after exit, if the touch left it), and the one
        /// under the touch, if it was pressed, click, then exit.
        /// </summary>
        private void Release(GameObject target)
        {
            var data = new PointerEventData(EventSystem.current) { pointerPress = _Pressed };
            // Down on A and up on B gives A an exit and then an up, and B gets nothing. Down and
            // up on A gives A an up, a click and an exit.
            if (_Pressed != target) ExecuteEvents.Execute(_Pressed, data, ExecuteEvents.pointerExitHandler);
            ExecuteEvents.Execute(_Pressed, data, ExecuteEvents.pointerUpHandler);
            if (_Pressed == target)
            {
                ExecuteEvents.Execute(target, data, ExecuteEvents.pointerClickHandler);
                ExecuteEvents.Execute(target, data, ExecuteEvents.pointerExitHandler);
            }
            // Cleared so that a later up with no down before it does not reach the old object.
            _Pressed = null;
        }

        private void Print(TextWriter output)
        {
            output.WriteLine($"[frame {Time.frameCount}] t={Time.time:F2}s");
            foreach (var go in Engine.All)
            {
                var t = go.transform;
                output.WriteLine($"  {go.name} {(go.activeInHierarchy ? "active" : "inactive")} pos={t.position} rot={t.eulerAngles} scale={t.localScale}");
                foreach (var c in go.GetComponents<Component>().Where(c => !(c is Transform)))
                    output.WriteLine($"    {c.GetType().Name} {Describe(c, typeof(Component))}");
            }
        }

        /// <summary>What a component holds: its public simple values, and those of its public data objects.</summary>
        private static string Describe(object c, Type upTo, bool nested = false)
        {
            var values = new List<string>();
            // Walks from the runtime type toward its base, stopping at upTo or MonoBehaviour.
            // Engine base members are therefore not printed, and a subclass's members come before
            // its base's.
            for (var type = c.GetType(); type != upTo && type != typeof(MonoBehaviour) && type != null; type = type.BaseType)
            {
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    values.Add(Show(f.Name, f.FieldType, f.GetValue(c), nested));
                foreach (var p in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (p.CanRead && p.GetIndexParameters().Length == 0 && Read(p, c, out var value)) values.Add(Show(p.Name, p.PropertyType, value, nested));
            }
            return string.Join(" ", values.Where(v => v != null));
        }

        private static bool Read(PropertyInfo p, object target, out object value)
        {
            try
            {
                // PropertyInfo.GetValue wraps any exception from the getter in
                // TargetInvocationException, so only that type needs catching.
                value = p.GetValue(target);
                return true;
            }
            catch (TargetInvocationException)
            {
                value = null;
                return false;
            }
        }

        private static string Show(string name, Type type, object value, bool nested)
        {
            // A serializable UnityGame class expands one level, with its members walked up to
            // object: data={score=3 name=a}. nested=true stops a second level, so a class inside
            // it is dropped.
            if (!nested && value != null && type.IsClass && type.IsSerializable && type.Namespace?.StartsWith("UnityGame") == true)
                return $"{name}={{{Describe(value, typeof(object), true)}}}";
            // Uses UnityEngine.Object's equality, so a reference it counts as null prints none;
            // otherwise the object's name is printed.
            if (value is UnityEngine.Object o) return $"{name}={(o == null ? "none" : o.name)}";
            // An empty dictionary is left out; one holding two entries prints as name={a:1, b:2}.
            if (value is IDictionary d) return d.Count == 0 ? null : $"{name}={{{string.Join(", ", d.Keys.Cast<object>().Select(k => $"{k}:{d[k]}"))}}}";
            // Lists, arrays and other classes give null and are not shown. Unity value types such
            // as Vector3 print through their ToString.
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type.Namespace == "UnityEngine" && type.IsValueType ? $"{name}={value}" : null;
        }

        private void Fill(object target, JsonElement fields)
        {
            foreach (var field in fields.EnumerateObject())
            {
                var info = Field(target.GetType(), field.Name);
                if (info is FieldInfo fi) fi.SetValue(target, Value(field.Value, fi.FieldType));
                else if (info is PropertyInfo pi) pi.SetValue(target, Value(field.Value, pi.PropertyType));
                else throw new SceneException($"{target.GetType().Name} has no field {field.Name}");
            }
        }

        /// <summary>
        /// Searches each base type itself because GetField and GetProperty never return private
        /// members declared on a base class. At each level a field wins over a property, and
        /// read-only properties are passed over.
        /// </summary>
        private static MemberInfo Field(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                if (t.GetField(name, Flags | BindingFlags.DeclaredOnly) is FieldInfo f) return f;
                if (t.GetProperty(name, Flags | BindingFlags.DeclaredOnly) is PropertyInfo p && p.CanWrite) return p;
            }
            return null;
        }

        /// <summary>A JSON value as the Inspector would set it on a field of the given type.</summary>
        private object Value(JsonElement v, Type type)
        {
            if (type == typeof(string)) return v.GetString();
            if (type == typeof(bool)) return v.GetBoolean();
            // An enum takes its member name or its number, such as "Left" or 2.
            if (type.IsEnum) return v.ValueKind == JsonValueKind.String ? Enum.Parse(type, v.GetString()) : Enum.ToObject(type, v.GetInt32());
            // Numbers go through double, so 3.7 for an int field becomes 4 and 2.5 becomes 2,
            // because Convert rounds half to even.
            if (type.IsPrimitive) return Convert.ChangeType(v.GetDouble(), type);
            if (type == typeof(GameObject) || type == typeof(UnityEngine.Object)) return Find(v.GetString());
            // A component field names the object that holds it and takes that object's first
            // component of the field's type.
            if (typeof(Component).IsAssignableFrom(type))
                return Find(v.GetString()).GetComponent(type) ?? throw new SceneException($"{v.GetString()} has no {type.Name}");
            if (typeof(UnityEngine.Object).IsAssignableFrom(type))
            {
                // Any other engine object, such as an asset, becomes a new empty instance carrying
                // only the given name.
                var asset = (UnityEngine.Object)Activator.CreateInstance(type);
                asset.name = v.GetString();
                return asset;
            }
            // Unity structs come from number arrays. A Color may omit alpha (1), a Vector3 may
            // omit z (0), and a Quaternion takes Euler angles in degrees. Any other struct is
            // built from the numbers cast to int, so [3.9, 4] for a Vector2Int gives (3, 4).
            if (v.ValueKind == JsonValueKind.Array && type.Namespace == "UnityEngine" && type.IsValueType)
            {
                var n = v.EnumerateArray().Select(e => e.GetSingle()).ToArray();
                if (type == typeof(Color)) return new Color(n[0], n[1], n[2], n.Length > 3 ? n[3] : 1f);
                if (type == typeof(Vector2)) return new Vector2(n[0], n[1]);
                if (type == typeof(Vector3)) return new Vector3(n[0], n[1], n.Length > 2 ? n[2] : 0f);
                if (type == typeof(Quaternion)) return Quaternion.Euler(n[0], n[1], n[2]);
                return Activator.CreateInstance(type, n.Select(x => (object)(int)x).ToArray());
            }
            if (type.IsArray)
            {
                var items = v.EnumerateArray().Select(e => Value(e, type.GetElementType())).ToArray();
                var array = Array.CreateInstance(type.GetElementType(), items.Length);
                items.CopyTo(array, 0);
                return array;
            }
            if (typeof(IList).IsAssignableFrom(type))
            {
                var list = (IList)Activator.CreateInstance(type);
                foreach (var e in v.EnumerateArray()) list.Add(Value(e, type.GetGenericArguments()[0]));
                return list;
            }
            // Anything else is a plain data object; fields absent from the JSON keep what the
            // constructor and JsonUtility.FillEmpty left.
            var obj = Activator.CreateInstance(type);
            JsonUtility.FillEmpty(obj);
            Fill(obj, v);
            return obj;
        }

        private GameObject Find(string name) =>
            _Objects.TryGetValue(name, out var go) ? go : throw new SceneException("no object named " + name);

        private static Type TypeOf(string name)
        {
            // Searches only the assembly that defines GameObject, by namespace-qualified name.
            var type = typeof(GameObject).Assembly.GetType(name) ?? throw new SceneException("no type named " + name);
            return typeof(Component).IsAssignableFrom(type) ? type : throw new SceneException(name + " is not a component");
        }

        private IEnumerable<JsonElement> Items(string name) => Items(_Root, name);

        /// <summary>
        /// A missing list reads as empty; a value that is present but not an array throws from
        /// EnumerateArray.
        /// </summary>
        private static IEnumerable<JsonElement> Items(JsonElement e, string name) =>
            e.TryGetProperty(name, out var a) ? a.EnumerateArray() : Enumerable.Empty<JsonElement>();
    }
}
