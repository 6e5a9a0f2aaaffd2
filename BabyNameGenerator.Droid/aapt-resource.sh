#!/usr/bin/env bash
# Makes the Resource ids from AndroidManifest.xml and Resources/ with Debian's aapt (R.java) and
# writes them as the C# Resource class to the file named by $1. As Xamarin's build does, a file
# name with capitals goes to aapt in lower case and keeps its case in the class.
set -euo pipefail
cd "$(dirname "$0")"
gen=$(mktemp -d)
trap 'rm -rf "$gen"' EXIT
cp -r Resources "$gen/res"
renames=()
for file in $(find "$gen/res" -name '*[A-Z]*'); do
  name=$(basename "${file%.*}")
  mv "$file" "$(dirname "$file")/$(basename "${file,,}")"
  renames+=(-e "s/ int ${name,,}=/ int $name=/")
done
aapt package -f -m -J "$gen" -S "$gen/res" -M AndroidManifest.xml -I /usr/share/android-framework-res/framework-res.apk
{
  echo '[assembly: global::Android.Runtime.ResourceDesigner("BabyNameGenerator.Droid.Resource", IsApplication = true)]'
  echo 'namespace BabyNameGenerator.Droid {'
  sed -n -e 's/^public final class R {/public partial class Resource {/p' \
    -e 's/^    public static final class anim {/public partial class Animation {/p' \
    -e 's/^    public static final class attr {/public partial class Attribute {/p' \
    -e 's/^    public static final class \(.\)\([a-z]*\) {/public partial class \u\1\2 {/p' \
    -e 's/public static final int \(.*\);/public const int \1;/p' \
    -e 's/^ *}$/}/p' -e 's/^    };$/}/p' "$(find "$gen" -name R.java)" | sed "${renames[@]}" -e ''
  echo '}'
} > "$1"
